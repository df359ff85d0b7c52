using System.Text.Json;
using Renrelia.Hostpanel.Plugins.Inecobank.Infrastructure.Json;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Tests;

public sealed class InecobankJsonTests
{
    // Parses JSON written with single quotes, to keep the rows short.
    private static JsonElement Root(string json) => JsonDocument.Parse(json.Replace('\'', '"')).RootElement;

    [Theory]
    [InlineData("{'v':'x'}", "x", "x")]
    [InlineData("{'v':12.50}", null, "12.50")]
    [InlineData("{'v':true}", null, null)]
    public void GetString_AndGetText_ReadByKind(string json, string? expectedString, string? expectedText)
    {
        var root = Root(json);
        Assert.Equal(expectedString, InecobankJson.GetString(root, "v"));
        Assert.Equal(expectedText, InecobankJson.GetText(root, "v"));
    }

    [Theory]
    [InlineData("{'v':' -7 '}", -7L)]
    [InlineData("{'v':7}", 7L)]
    [InlineData("{'v':'1.5'}", null)]
    [InlineData("{'v':1.5}", null)]
    [InlineData("{'v':true}", null)]
    [InlineData("{}", null)]
    public void GetLong_ReadsOnlyWholeNumbers(string json, long? expected) =>
        Assert.Equal(expected, InecobankJson.GetLong(Root(json), "v"));

    [Theory]
    [InlineData("{'v':-7}", -7)]
    [InlineData("{'v':3000000000}", null)]
    public void GetInt_IsNullOutOfRange(string json, int? expected) =>
        Assert.Equal(expected, InecobankJson.GetInt(Root(json), "v"));

    [Theory]
    [InlineData("{'paymentAmountInfo':{'v':1000}}", 1000L, false)]
    [InlineData("{'paymentAmountInfo':{'v':'abc'}}", null, true)]
    [InlineData("{'paymentAmountInfo':{'v':null}}", null, false)]
    [InlineData("{'paymentAmountInfo':{}}", null, false)]
    [InlineData("{'paymentAmountInfo':5}", null, false)]
    [InlineData("{}", null, false)]
    public void GetPaymentAmount_ReadsInsidePaymentAmountInfo(string json, long? expected, bool unreadable)
    {
        var root = Root(json);
        Assert.Equal(expected, InecobankJson.GetPaymentAmount(root, "v"));
        Assert.Equal(unreadable, InecobankJson.IsPaymentAmountUnreadable(root, "v"));
    }

    [Theory]
    [InlineData("{'errorCode':'5','code':3}", 5)]
    [InlineData("{'code':3}", 3)]
    [InlineData("{'errorCode':'x'}", 0)]
    public void GetErrorCode_PrefersErrorCodeThenCodeThenZero(string json, int expected) =>
        Assert.Equal(expected, InecobankJson.GetErrorCode(Root(json)));
}
