/*
 * Accepts a return URL only if it parses as an absolute https URI without user info.
 */
namespace Renrelia.Hostpanel.Plugins.Inecobank.Domain;

internal static class InecobankReturnUrl
{
    public static bool IsAllowed(string url)
    {
        // Relative or malformed strings fail parsing and are rejected.
        if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
        {
            return false;
        }

        return uri.Scheme == Uri.UriSchemeHttps && uri.UserInfo.Length == 0;
    }
}
