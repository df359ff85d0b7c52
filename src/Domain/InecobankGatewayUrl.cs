using System.Diagnostics.CodeAnalysis;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Domain;

// The two gateway address rules.
internal static class InecobankGatewayUrl
{
    private const string LocalhostLabel = "localhost";
    private const string RootPath = "/";

    // Absolute https, public DNS name, no userinfo, no query, no fragment, and the path is the root.
    // Returns false for anything else.
    public static bool TryParse(string? text, [NotNullWhen(true)] out Uri? origin)
    {
        origin = null;

        if (!Uri.TryCreate(text?.Trim(), UriKind.Absolute, out var parsed)
            || parsed.Scheme != Uri.UriSchemeHttps
            || parsed.UserInfo.Length > 0
            || !IsPublicDnsName(parsed)
            || parsed.AbsolutePath != RootPath
            || parsed.Query.Length > 0
            || parsed.Fragment.Length > 0)
        {
            return false;
        }

        // Port reads 443 when none is written, so IsOnGateway treats an explicit :443 form address
        // as matching.
        origin = parsed;
        return true;
    }

    // The formUrl must be https, carry no userinfo, and share the gateway's host and port.
    public static bool IsOnGateway(Uri gateway, string? formUrl) =>
        Uri.TryCreate(formUrl, UriKind.Absolute, out var form)
            && form.Scheme == Uri.UriSchemeHttps
            && form.UserInfo.Length == 0
            && string.Equals(form.Host, gateway.Host, StringComparison.OrdinalIgnoreCase)
            && form.Port == gateway.Port;

    // Multi-label host with a non-"localhost" TLD and no empty label. A single-label
    // host such as "localhost" fails.
    private static bool IsPublicDnsName(Uri address)
    {
        // IPv4 and IPv6 literals fail here because their HostNameType is not Dns.
        if (address.HostNameType is not UriHostNameType.Dns)
        {
            return false;
        }

        // A trailing dot such as "example.com." yields an empty last label and fails.
        // "pay.localhost" fails on its last label.
        var labels = address.Host.Split('.');

        return labels.Length >= 2
            && labels.All(static label => label.Length > 0)
            && !string.Equals(labels[^1], LocalhostLabel, StringComparison.OrdinalIgnoreCase);
    }
}
