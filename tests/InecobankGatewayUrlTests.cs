using Renrelia.Hostpanel.Plugins.Inecobank.Domain;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Tests;

public sealed class InecobankGatewayUrlTests
{
    [Fact]
    public void TryParse_TakesTrimmedHttpsRootOrigin()
    {
        Assert.True(InecobankGatewayUrl.TryParse("  https://pay.example.am/  ", out var origin));
        Assert.Equal("pay.example.am", origin.Host);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("http://pay.example.am/")]
    [InlineData("https://user@pay.example.am/")]
    [InlineData("https://pay.example.am/api")]
    [InlineData("https://pay.example.am/?a=1")]
    [InlineData("https://pay.example.am/#top")]
    [InlineData("https://192.0.2.10/")]
    [InlineData("https://gateway/")]
    [InlineData("https://pay.example.am./")]
    [InlineData("https://pay.localhost/")]
    public void TryParse_RefusesOtherAddresses(string? text)
    {
        Assert.False(InecobankGatewayUrl.TryParse(text, out var origin));
        Assert.Null(origin);
    }

    [Theory]
    [InlineData("https://PAY.Example.am:443/payment/form?mdOrder=1", true)]
    [InlineData("https://other.example.am/payment/form", false)]
    [InlineData("https://pay.example.am:8443/payment/form", false)]
    [InlineData("http://pay.example.am/payment/form", false)]
    [InlineData("https://user@pay.example.am/payment/form", false)]
    [InlineData("not a url", false)]
    public void IsOnGateway_NeedsHttpsOnGatewayHostAndPort(string formUrl, bool expected)
    {
        Assert.True(InecobankGatewayUrl.TryParse("https://pay.example.am", out var gateway));
        Assert.Equal(expected, InecobankGatewayUrl.IsOnGateway(gateway, formUrl));
    }
}
