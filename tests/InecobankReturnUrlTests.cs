using Renrelia.Hostpanel.Plugins.Inecobank.Domain;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Tests;

public sealed class InecobankReturnUrlTests
{
    [Theory]
    [InlineData("https://shop.example.am/return?invoice=7", true)]
    [InlineData("http://shop.example.am/return", false)]
    [InlineData("/return", false)]
    [InlineData("https://user:secret@shop.example.am/return", false)]
    public void IsAllowed_NeedsAbsoluteHttpsWithoutUserInfo(string url, bool expected) =>
        Assert.Equal(expected, InecobankReturnUrl.IsAllowed(url));
}
