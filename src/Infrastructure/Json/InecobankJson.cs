using System.Globalization;
using System.Text.Json;
using Renrelia.Hostpanel.Plugins.Inecobank.Domain.Enums;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Infrastructure.Json;

// Typed reads of the Inecobank REST payload.
//
// Only integral JSON numbers and integral strings are read as whole numbers; anything else reads
// as null. A member of the wrong JSON type reads as null rather than throwing.
internal static class InecobankJson
{
    public static string? GetString(JsonElement root, string name) =>
        root.TryGetProperty(name, out var value) && value.ValueKind == JsonValueKind.String
            ? value.GetString()
            : null;

    /// <summary>
    /// Numbers come back as their raw JSON text, so 12.50 reads as "12.50" and not as a parsed
    /// value. Booleans, objects, arrays and JSON null read as null.
    /// </summary>
    public static string? GetText(JsonElement root, string name)
    {
        if (!root.TryGetProperty(name, out var value))
        {
            return null;
        }

        return value.ValueKind switch
        {
            JsonValueKind.String => value.GetString(),
            JsonValueKind.Number => value.GetRawText(),
            _ => null,
        };
    }

    public static long? GetLong(JsonElement root, string name)
    {
        if (!root.TryGetProperty(name, out var value))
        {
            return null;
        }

        switch (value.ValueKind)
        {
            case JsonValueKind.String:
                // NumberStyles.Integer allows surrounding whitespace and a leading sign, so " -7 "
                // reads as -7. "1.5" and "1e3" read as null.
                return long.TryParse(value.GetString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var parsed)
                    ? parsed
                    : null;

            case JsonValueKind.Number:
                // A fractional or out-of-range number, such as 1.5 or 1e20, fails TryGetInt64 and
                // reads as null.
                return value.TryGetInt64(out var integer)
                    ? integer
                    : null;

            default:
                return null;
        }
    }

    public static int? GetInt(JsonElement root, string name)
    {
        var value = GetLong(root, name);

        // Out-of-range values read as null and are not wrapped. For example, 3000000000 reads as
        // null, and so does a missing long.
        return value is >= int.MinValue and <= int.MaxValue
            ? (int)value.Value
            : null;
    }

    public static long? GetPaymentAmount(JsonElement root, string member)
    {
        if (!root.TryGetProperty("paymentAmountInfo", out var info) || info.ValueKind != JsonValueKind.Object)
        {
            return null;
        }

        return GetLong(info, member);
    }

    // Present but unreadable. An absent member or a JSON null is not unreadable.
    public static bool IsPaymentAmountUnreadable(JsonElement root, string member)
    {
        if (!root.TryGetProperty("paymentAmountInfo", out var info) || info.ValueKind != JsonValueKind.Object)
        {
            return false;
        }

        // GetPaymentAmount returns null both for an absent member and for "abc" or 1.5. This check
        // tells the two apart.
        return info.TryGetProperty(member, out var raw)
            && raw.ValueKind != JsonValueKind.Null
            && !GetLong(info, member).HasValue;
    }

    // errorCode before code; 0 when neither is readable.
    public static int GetErrorCode(JsonElement root) =>
        GetInt(root, "errorCode") ?? GetInt(root, "code") ?? 0;
}
