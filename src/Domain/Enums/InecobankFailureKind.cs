namespace Renrelia.Hostpanel.Plugins.Inecobank.Domain.Enums;

// Why a gateway call failed, as InecobankApiException.Kind reports it.
public enum InecobankFailureKind
{
    // The request did not complete; the cause is the exception's inner exception.
    Transport,

    // The gateway answered with an error code, carried as the exception's GatewayCode.
    Gateway,

    // The answer can't be read or breaks a rule, such as a formUrl off the gateway.
    InvalidResponse,
}
