using Renrelia.Hostpanel.Plugins.Inecobank.Domain;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Tests;

public sealed class InecobankCurrenciesTests
{
    [Theory]
    [InlineData("051", true)]
    [InlineData("840", true)]
    [InlineData("978", true)]
    [InlineData("643", true)]
    [InlineData("51", false)]
    [InlineData(" 051", false)]
    [InlineData("000", false)]
    [InlineData(null, false)]
    public void IsSupported_MatchesTableExactly(string? numeric, bool expected) =>
        Assert.Equal(expected, InecobankCurrencies.IsSupported(numeric));
}
