// Example caller: does the part that the rest of the plug-in does, from its arguments and a
// getOrderStatusExtended.do answer on standard input.
using System.Text.Json;
using Renrelia.Hostpanel.Plugins.Inecobank.Domain;
using Renrelia.Hostpanel.Plugins.Inecobank.Domain.Enums;
using Renrelia.Hostpanel.Plugins.Inecobank.Infrastructure.Configuration;
using Renrelia.Hostpanel.Plugins.Inecobank.Infrastructure.Exceptions;
using Renrelia.Hostpanel.Plugins.Inecobank.Infrastructure.Json;

if (args.Length < 5)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- GATEWAY FORM_URL RETURN_URL LANGUAGE CURRENCY < status.json");
    return 2;
}

var (gatewayText, formUrl, returnUrl, languageText, currency) = (args[0], args[1], args[2], args[3], args[4]);

Console.WriteLine(InecobankGatewayUrl.TryParse(gatewayText, out var gateway)
    ? $"gateway: valid; form URL on it: {InecobankGatewayUrl.IsOnGateway(gateway, formUrl)}"
    : "gateway: invalid");
Console.WriteLine($"return URL allowed: {InecobankReturnUrl.IsAllowed(returnUrl)}");

string? wire = InecobankLanguages.TryParse(languageText, out var language) ? InecobankLanguages.ToWire(language) : null;
Console.WriteLine($"language: {wire ?? "unknown"}");
Console.WriteLine($"currency supported: {InecobankCurrencies.IsSupported(currency)}");

Console.WriteLine(new InecobankClientOptions(gatewayText, "example-merchant", "example-password"));
Console.WriteLine(new InecobankOrderRegistration(
    "INV-1001", 1000, currency, returnUrl, "Invoice 1001", wire, InecobankOrderRegistration.DefaultSessionTimeoutSeconds));

var root = JsonDocument.Parse(Console.In.ReadToEnd()).RootElement;
var status = new InecobankOrderStatus(
    InecobankJson.GetErrorCode(root),
    InecobankJson.GetInt(root, "orderStatus"),
    InecobankJson.GetString(root, "authRefNum"),
    InecobankJson.GetLong(root, "amount"),
    InecobankJson.GetText(root, "currency"),
    InecobankJson.GetPaymentAmount(root, "depositedAmount"),
    InecobankJson.GetPaymentAmount(root, "refundedAmount"),
    InecobankJson.IsPaymentAmountUnreadable(root, "refundedAmount"));
Console.WriteLine(status);

if (!status.IsSuccess)
{
    var error = new InecobankApiException(
        InecobankFailureKind.Gateway, $"The gateway answered with error code {status.ErrorCode}.", status.ErrorCode);
    Console.WriteLine($"{error.Kind} failure, gateway code {error.GatewayCode}: {error.Message}");
}

return 0;
