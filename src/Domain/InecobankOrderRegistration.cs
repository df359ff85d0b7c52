namespace Renrelia.Hostpanel.Plugins.Inecobank.Domain;

/// <summary>
/// Input to <c>register.do</c>. <paramref name="OrderNumber"/> must be unique per merchant.
/// </summary>
/// <param name="OrderNumber">Merchant order number; provider uses it to look up the transaction later.</param>
/// <param name="AmountMinor">Amount in minor units of the currency (e.g. <c>1000</c> = 10.00).</param>
/// <param name="Currency">Currency code accepted by Inecobank (e.g. <c>AMD</c>, <c>EUR</c>, <c>USD</c>).</param>
/// <param name="ReturnUrl">Browser redirect target after card input. Not an authoritative signal.</param>
/// <param name="Description">Free-text description; optional.</param>
/// <param name="Language">Two-letter language code (<c>am</c>, <c>en</c>, <c>ru</c>).</param>
/// <param name="SessionTimeoutSeconds">Maximum time the cardholder has to complete the payment.</param>
internal sealed record InecobankOrderRegistration(
    string OrderNumber,
    long AmountMinor,
    string Currency,
    string ReturnUrl,
    string? Description,
    string? Language,
    int SessionTimeoutSeconds)
{
    /// <summary>
    /// 1800 seconds is 30 minutes. The record never applies this value by itself:
    /// SessionTimeoutSeconds has no default, so a caller that wants it must pass it explicitly when
    /// constructing the registration.
    /// </summary>
    public const int DefaultSessionTimeoutSeconds = 1800;
}
