namespace Renrelia.Hostpanel.Plugins.Inecobank.Domain;

/// <summary>Result of <c>getOrderStatusExtended.do</c>.</summary>
/// <remarks>Authoritative signal: <see cref="ErrorCode" /> = <c>0</c> plus <see cref="OrderStatus"/> = <c>2</c>.</remarks>
internal sealed record InecobankOrderStatus(
    int ErrorCode,
    int? OrderStatus,
    string? AuthRefNum,
    long? Amount,
    string? Currency,
    long? DepositedAmount = null,
    long? RefundedAmount = null,
    bool RefundedAmountUnreadable = false)
{
    /// <summary>True when the provider reported no error for this request.</summary>
    public bool IsSuccess => ErrorCode == 0;

    /// <summary>True when the provider responds that this order id is unknown (treated as <c>not settled</c>).</summary>
    public bool IsUnknownOrder => ErrorCode is 6 or 9500;
}
