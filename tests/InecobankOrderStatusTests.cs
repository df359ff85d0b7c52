using Renrelia.Hostpanel.Plugins.Inecobank.Domain;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Tests;

public sealed class InecobankOrderStatusTests
{
    [Theory]
    [InlineData(0, true, false)]
    [InlineData(6, false, true)]
    [InlineData(9500, false, true)]
    [InlineData(5, false, false)]
    public void Verdict_FollowsErrorCode(int errorCode, bool success, bool unknownOrder)
    {
        var status = new InecobankOrderStatus(errorCode, 2, null, 1000, "051");
        Assert.Equal(success, status.IsSuccess);
        Assert.Equal(unknownOrder, status.IsUnknownOrder);
    }
}
