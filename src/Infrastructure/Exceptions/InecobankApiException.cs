/*
 * Exception carrying a failure kind and an optional gateway code, which stays null unless
 * supplied; both are read-only and set at construction.
 */
using Renrelia.Hostpanel.Plugins.Inecobank.Domain.Enums;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Infrastructure.Exceptions;

public sealed class InecobankApiException(
    InecobankFailureKind kind,
    string message,
    int? gatewayCode = null,
    Exception? innerException = null)
    : Exception(message, innerException)
{
    public InecobankFailureKind Kind { get; } = kind;

    public int? GatewayCode { get; } = gatewayCode;
}
