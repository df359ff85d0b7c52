namespace Renrelia.Hostpanel.Plugins.Inecobank.Domain;

/// <summary>Outcome of a <c>register.do</c> call.</summary>
/// <param name="OrderId">Inecobank transaction id; persist alongside the invoice for subsequent polling.</param>
/// <param name="FormUrl">Hosted card-input URL; redirect the customer here.</param>
internal sealed record InecobankRegisterResult(string OrderId, string FormUrl);
