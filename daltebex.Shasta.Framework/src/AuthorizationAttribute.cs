using System;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Web.Security;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Base of the role attributes: signs in a request that arrives without an authenticated
    /// principal from its HTTP Basic header, against the site's membership and role providers.
    /// </summary>
    public abstract class AuthorizationAttribute : Attribute
    {
        protected virtual IPrincipal AuthenticateUser(HttpContext context)
        {
            string header = context.Request.Headers["Authorization"];
            if (!string.IsNullOrWhiteSpace(header) && header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                string pair = Encoding.GetEncoding("ISO-8859-1").GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                int colon = pair.IndexOf(':');
                if (colon > 0)
                {
                    string userName = pair.Substring(0, colon);
                    if (Membership.ValidateUser(userName, pair.Substring(colon + 1)))
                    {
                        var user = new GenericPrincipal(new GenericIdentity(userName, "Basic"), Roles.Enabled ? Roles.GetRolesForUser(userName) : new string[0]);
                        context.User = user;
                        return user;
                    }
                }
            }
            return context.User;
        }
    }
}
