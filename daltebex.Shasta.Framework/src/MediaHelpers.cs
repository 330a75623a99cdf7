namespace daltebex.Shasta.Framework
{
    using System;
    using System.Web;

    /// <summary>
    /// Library to get media.
    /// </summary>
    public class MediaHelpers
    {
        /// <summary>
        /// Converts a Resource Relative URL (ex: ~/themes/Standard/logo.png) into an HTTPS URL.
        /// </summary>
        /// <param name="resourceUrl">The resource url.</param>
        /// <param name="secure">if set to <c>true</c> [secure].</param>
        /// <returns></returns>
        public static Uri CAResolveImageUrl(String resourceUrl, Boolean secure = false)
        {
            Uri uResource = null;

            if(secure)
            {
                uResource = new Uri(MiscHelper.CABlobRootSSLUrl());
            }
            else
            {
                uResource = new Uri(MiscHelper.CABlobRootUrl());
            }

            // An absolute resourceUrl replaces the blob root entirely. One starting with "/" keeps
            // only the root's scheme and host.
            return new Uri(uResource, resourceUrl);
        }

        /// <summary>
        /// Converts a Resource Relative URL (ex: ~/themes/Standard/logo.png) into a web address.
        /// </summary>
        /// <param name="resourceUrl">The resource URL.</param>
        /// <returns></returns>
        public static Uri CAResolveResouceUrlWeb(String resourceUrl)
        {
            // Always use HTTPS in CA
            var blobBaseUrl = MiscHelper.CABlobRootSSLUrl();

            // Without an HTTP context the plain (non-SSL) root is used, unlike the request branch
            // below, which always uses the SSL root.
            if(HttpContext.Current == null)
            {
                // Usually called from WPF at this point.
                return new Uri(String.IsNullOrWhiteSpace(resourceUrl) ? MiscHelper.CABlobRootUrl() : String.Format(resourceUrl, MiscHelper.CABlobRootUrl()), UriKind.RelativeOrAbsolute);
            }

            else
            {
                Uri uriResourceURl;
                if(String.IsNullOrWhiteSpace(resourceUrl))
                {
                    uriResourceURl = new Uri(blobBaseUrl, UriKind.RelativeOrAbsolute);
                }
                else if(resourceUrl.EndsWith("User.png"))
                {
                    // Any path ending in User.png, whatever its folder, maps to the site's own
                    // /images/User.png rather than to blob storage.
                    uriResourceURl = new Uri("/images/User.png", UriKind.RelativeOrAbsolute);
                }
                else
                {
                    // resourceUrl is a format string whose {0} receives the blob root, e.g.
                    // "{0}themes/logo.png". Any other brace in it makes String.Format throw.
                    uriResourceURl = new Uri(String.Format(resourceUrl, blobBaseUrl), UriKind.RelativeOrAbsolute);
                }

                return uriResourceURl;
            }
        }
		

        /// <summary>
        /// Converts a Resource Relative URL (ex: ~/themes/Standard/logo.png) into a web address.
        /// </summary>
        /// <param name="resourceUrl">The resource URL.</param>
        /// <returns></returns>
        public static Uri ResolveResouceUrl(String resourceUrl)
        {
            var useSSL = true;
            var blobBaseUrl = MiscHelper.BlobRootSSLUrl();
            Uri httpContextUrl = null;

            if (HttpContext.Current != null)
            {
                if (HttpContext.Current.Request != null)
                    httpContextUrl = HttpContext.Current.Request.Url;
            }

            // Check for X-Forwarded-Proto (eg elb proxy)
            if (HttpContext.Current != null)
            {
                // The SSL root stays unless X-Forwarded-Proto is exactly "http" (case-sensitive)
                // and the request itself arrived over http. Both conditions must hold.
                if (HttpContext.Current.Request.Headers["X-Forwarded-Proto"] != null)
                {
                    if (HttpContext.Current.Request.Headers["X-Forwarded-Proto"] == "http")
                        useSSL = false;
                }
            }

            // Override page protocol if specified in header
            if (httpContextUrl != null && httpContextUrl.Scheme.ToLower() == "http" && useSSL == false)
                blobBaseUrl = MiscHelper.BlobRootUrl();

            Uri uriResourceURl;
            // An empty or whitespace resourceUrl yields the blob root itself.
            if (String.IsNullOrWhiteSpace(resourceUrl))
            {
                uriResourceURl = new Uri(blobBaseUrl, UriKind.RelativeOrAbsolute);
            }
            else
            {
                uriResourceURl = new Uri(String.Format(resourceUrl, blobBaseUrl), UriKind.RelativeOrAbsolute);
            }

            return uriResourceURl;
        }


        /// <summary>
        /// Converts a Resource Relative URL (ex: ~/themes/Standard/logo.png) into a web address.
        /// </summary>
        /// <param name="resourceUrl">The resource URL.</param>
        /// <returns></returns>
        public static Uri ResolveResouceUrlWeb(String resourceUrl)
        {
            // Always use HTTPS
            var blobBaseUrl = MiscHelper.BlobRootSSLUrl();

            Uri httpContextUrl = null;

            // Mirrors CAResolveResouceUrlWeb with the non-CA blob roots, so the two should change
            // together.
            if (HttpContext.Current == null)
            {
                // Usually called from WPF at this point.
				return new Uri(String.IsNullOrWhiteSpace(resourceUrl) ? MiscHelper.BlobRootUrl() : String.Format(resourceUrl, MiscHelper.BlobRootUrl()), UriKind.RelativeOrAbsolute);
            }
            else
            {
                if (HttpContext.Current != null)
                {
                    if (HttpContext.Current.Request != null)
                        httpContextUrl = HttpContext.Current.Request.Url;
                }

                Uri uriResourceURl;
                if (String.IsNullOrWhiteSpace(resourceUrl))
                {
                    uriResourceURl = new Uri(blobBaseUrl, UriKind.RelativeOrAbsolute);
                }
                else if (resourceUrl.EndsWith("User.png"))
                {
                    uriResourceURl = new Uri("/images/User.png", UriKind.RelativeOrAbsolute);
                }
                else
                {
                    uriResourceURl = new Uri(String.Format(resourceUrl, blobBaseUrl), UriKind.RelativeOrAbsolute);
                }

                return uriResourceURl;
            }

        }

        /// <summary>
        /// Converts a Resource Relative URL (ex: ~/themes/Standard/logo.png) into an HTTPS URL.
        /// </summary>
        /// <param name="resourceUrl">The resource url.</param>
        /// <param name="secure">if set to <c>true</c> [secure].</param>
        /// <returns></returns>
        public static Uri ResolveImageUrl(String resourceUrl, Boolean secure = false)
        {
            Uri uResource = null;

            if (secure)
            {
                uResource = new Uri(MiscHelper.BlobRootSSLUrl());
            }
            else
            {
                uResource = new Uri(MiscHelper.BlobRootUrl());
            }

            // Same resolution as CAResolveImageUrl, but against the non-CA blob roots.
            return new Uri(uResource, resourceUrl);
        }

        public static String GetUriScheme(HttpRequest request)
        {
            if (request == null)
            {
				throw new ArgumentNullException("request");
            }

            // The result is "https" when the request scheme is https or X-Forwarded-Proto is
            // exactly "https". A header of "http" never downgrades an https request. Otherwise the
            // result is "http".
            var scheme = "http";
            var force_ssl = false;

            Uri httpContextUrl = null;
            httpContextUrl = request.Url;

            // Override protocol if AWS ELB header is found
            if (request.Headers["X-Forwarded-Proto"] != null)
            {
                if (request.Headers["X-Forwarded-Proto"] == "https")
                    force_ssl = true;
            }

            if (httpContextUrl.Scheme.ToLower() == "http" && force_ssl == true)
            {
                scheme = "https";
            }
            else if (httpContextUrl.Scheme.ToLower() == "https")
            {
                scheme = "https";
            }

            return scheme;
        }

        /// <summary>
        /// Same rules as the HttpRequest overload, so keep both in step.
        /// </summary>
        public static String GetUriScheme(HttpRequestBase request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            var scheme = "http";
            var force_ssl = false;

            Uri httpContextUrl = null;

            httpContextUrl = request.Url;

            // Override protocol if AWS ELB header is found
            if (request.Headers["X-Forwarded-Proto"] != null)
            {
                if (request.Headers["X-Forwarded-Proto"] == "https")
                    force_ssl = true;
            }

            if (httpContextUrl.Scheme.ToLower() == "http" && force_ssl == true)
            {
                scheme = "https";
            }
            else if (httpContextUrl.Scheme.ToLower() == "https")
            {
                scheme = "https";
            }

            return scheme;
        }
    }
}
