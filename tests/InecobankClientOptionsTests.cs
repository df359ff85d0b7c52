using Renrelia.Hostpanel.Plugins.Inecobank.Infrastructure.Configuration;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Tests;

public sealed class InecobankClientOptionsTests
{
    [Fact]
    public void ToString_LeavesPasswordOut_ButEqualityComparesIt()
    {
        var options = new InecobankClientOptions("https://pay.example.am/", "merchant", "s3cret");

        Assert.Equal("InecobankClientOptions { BaseUrl = https://pay.example.am/, UserName = merchant }", options.ToString());
        Assert.NotEqual(options, options with { Password = "other" });
    }
}
