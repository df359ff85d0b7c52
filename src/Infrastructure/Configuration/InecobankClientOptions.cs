using System.Text;

namespace Renrelia.Hostpanel.Plugins.Inecobank.Infrastructure.Configuration;

// BaseUrl is the API origin; username/password are the merchant credentials.
// The password is left out of ToString.
internal sealed record InecobankClientOptions(string BaseUrl, string UserName, string Password)
{
    /// <summary>
    /// Replaces the record's default member list, so ToString shows only BaseUrl and UserName.
    /// Equality still compares Password.
    /// </summary>
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("BaseUrl = ").Append(BaseUrl).Append(", UserName = ").Append(UserName);
        return true;
    }
}
