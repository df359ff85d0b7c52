/*
 * Maps the three gateway languages to wire codes and back. ToWire throws
 * ArgumentOutOfRangeException for any value other than those three members. TryParse returns false
 * for null, blank or unrecognised text, and both Armenian codes parse to the value that ToWire
 * writes as "hy".
 */
using Renrelia.Hostpanel.Plugins.Inecobank.Domain.Enums;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Domain;

// Gateway language wire codes. Armenian is the default.
internal static class InecobankLanguages
{
    public const InecobankLanguage Default = InecobankLanguage.Armenian;

    // "am" is accepted as an alias of Armenian.
    private const string ArmenianCode = "hy";
    private const string ArmenianLegacyCode = "am";
    private const string RussianCode = "ru";
    private const string EnglishCode = "en";

    public static string ToWire(InecobankLanguage language) => language switch
    {
        InecobankLanguage.Armenian => ArmenianCode,
        InecobankLanguage.Russian => RussianCode,
        InecobankLanguage.English => EnglishCode,
        _ => throw new ArgumentOutOfRangeException(nameof(language), language, "The language is not defined."),
    };

    public static bool TryParse(string? text, out InecobankLanguage language)
    {
        // The out value is set to default before any return, so on failure the caller must check
        // the result rather than the language.
        language = default;

        if (string.IsNullOrWhiteSpace(text))
        {
            return false;
        }

        // Matching ignores case and surrounding whitespace, so " HY " and "Am" both read as
        // Armenian.
        switch (text.Trim().ToLowerInvariant())
        {
            case ArmenianCode or ArmenianLegacyCode:
                language = InecobankLanguage.Armenian;
                return true;
            case RussianCode:
                language = InecobankLanguage.Russian;
                return true;
            case EnglishCode:
                language = InecobankLanguage.English;
                return true;
            default:
                return false;
        }
    }
}
