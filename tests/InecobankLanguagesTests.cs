using Renrelia.Hostpanel.Plugins.Inecobank.Domain;
using Renrelia.Hostpanel.Plugins.Inecobank.Domain.Enums;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Tests;

public sealed class InecobankLanguagesTests
{
    [Theory]
    [InlineData(" EN ", nameof(InecobankLanguage.English), "en")]
    [InlineData("am", nameof(InecobankLanguage.Armenian), "hy")]
    [InlineData("ru", nameof(InecobankLanguage.Russian), "ru")]
    public void TryParse_ThenToWire_GivesWireCode(string text, string languageName, string wire)
    {
        Assert.True(InecobankLanguages.TryParse(text, out var language));
        Assert.Equal(Enum.Parse<InecobankLanguage>(languageName), language);
        Assert.Equal(wire, InecobankLanguages.ToWire(language));
    }

    [Theory]
    [InlineData(null)]
    [InlineData("fr")]
    public void TryParse_RefusesMissingOrUnknownCode(string? text) =>
        Assert.False(InecobankLanguages.TryParse(text, out _));

    [Fact]
    public void ToWire_ThrowsForUndefinedValue() =>
        Assert.Throws<ArgumentOutOfRangeException>(() => InecobankLanguages.ToWire((InecobankLanguage)99));
}
