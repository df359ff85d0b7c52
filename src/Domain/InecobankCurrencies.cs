namespace Renrelia.Hostpanel.Plugins.Inecobank.Domain;

// The currency table keyed by numeric code. The identifier set is exactly 051, 840, 978, 643.
internal static class InecobankCurrencies
{
    // Default currency code.
    public const string DefaultNumeric = "051";

    // Sentinel for an unknown currency code.
    public const string UnknownNumeric = "000";

    /// <summary>
    /// The match is exact and ordinal with no trimming or padding, so "51" and " 051" are
    /// unsupported. UnknownNumeric is not listed, so "000" is also unsupported.
    /// </summary>
    public static bool IsSupported(string? numeric) =>
        numeric is not null && AllNumeric.Contains(numeric, StringComparer.Ordinal);

    public static IReadOnlyList<string> AllNumeric { get; } =
    [
        DefaultNumeric, // AMD — ISO 4217 051
        "840",          // USD
        "978",          // EUR
        "643",          // RUB
    ];
}
