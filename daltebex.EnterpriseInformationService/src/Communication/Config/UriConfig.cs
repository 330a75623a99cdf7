/*
 * Holds the components of a service address (binding type, scheme, host and port) and the Uri
 * built from them. Three constructors fill it from components, from a URI string, or from a Uri
 * object, and ServiceSchemes keeps the binding type and scheme consistent. After construction, any
 * component setter only marks the stored Uri as stale. CurrentUri then rebuilds it on the next
 * read, so several components can change before one rebuild.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;

using daltebex.CommonX;

namespace daltebex.EnterpriseInformationService.Communication.Config
{
    public class UriConfig : IUriConfig
    {
        /// <summary>
        /// This is true only while a constructor runs, so setters called there do not mark the Uri
        /// stale.
        /// </summary>
        private bool m_CTORBuilding;
        /// <summary>
        /// Set by the component setters after construction and checked by CurrentUri to decide
        /// whether to rebuild.
        /// </summary>
        private bool m_DirtyUri;
        private bool m_MEXEnabled;

        private Uri m_CurrentUri;
        private int m_PortNumber;
        private string m_Scheme;
        private string m_Host;
        private Common.BindingType m_BindingType;
        
        public UriConfig(
            Common.BindingType bindingType, 
            string host, 
            int port)
        {
            m_CTORBuilding = true;
            BindingType = bindingType;
            HostName = host;
            PortNumber = port;
            
            // This repeats what the BindingType setter already stored. The Uri is then built once
            // directly, because the stale flag was suppressed.
            Scheme = Common.ServiceSchemes.GetScheme(bindingType);         
            
            BuildCurrentUri();
            m_CTORBuilding = false;
        }

        /// <summary>
        /// Constructs the configuration from a URI string.
        /// </summary>
        /// <param name="stringUri">A uniform resource identifier (URI) string.</param>
        public UriConfig(string stringUri)
        {
            Guard.ArgumentNotNullOrEmptyString(stringUri, "A uniform resource identifier (URI) string");
            
            m_CTORBuilding = true;

            try
            {
                ParseUri(stringUri);
            }
            catch
            { 
                throw; 
            }

            m_CTORBuilding = false;
        }

        /// <summary>
        /// The components are copied straight into the fields, skipping setter validation. An
        /// unsupported scheme such as ftp makes GetBindingType throw, so the constructor fails.
        /// </summary>
        public UriConfig(Uri uri)
        {
            Guard.ArgumentNotNull(uri, "A uniform resource identifier (URI");

            m_CTORBuilding = true;

            m_CurrentUri = uri;
            m_PortNumber = uri.Port;
            m_Host = uri.Host;
            m_Scheme = uri.Scheme;
            m_BindingType = Common.ServiceSchemes.GetBindingType(uri.Scheme);
        
            m_CTORBuilding = false;
        }

        #region IUriConfig Members

        public bool MEXEnabled
        {
            get { return m_MEXEnabled; }
            // Only the HTTP binding can turn metadata exchange on. The binding type is checked at
            // assignment time, so HTTPS yields false.
            set { m_MEXEnabled = (m_BindingType == Common.BindingType.HTTP)? value : false; }
        }

        public Uri CurrentUri
        {
            get
            {
               // Rebuilds from the current scheme, host and port whenever the stale flag is set.
               if (m_DirtyUri) BuildCurrentUri();

               return m_CurrentUri;
            }
        }

        public int PortNumber
        {
            get { return m_PortNumber; }

            set 
            {
                Guard.ArgumentNotNull(value, "Port number");

                // Zero is accepted and negative values throw. The upper limit is left to
                // UriBuilder when the Uri is built.
                if(value < 0)
                    throw new ArgumentOutOfRangeException("PortNumber", value, "PortNumber is less than 0.");

                m_PortNumber = value;

                if(!m_CTORBuilding) m_DirtyUri = true;
            }
        }

        public string Scheme
        {
            get { return m_Scheme; }

            set 
            {
                Guard.ArgumentNotNullOrEmptyString(value,"An Internet access protocol.");

                if (!Common.ServiceSchemes.CheckSchemeName(value))
                {
                    throw new UriFormatException("The scheme specified in Scheme property is not correctly formed.");
                }

                m_Scheme = value;

                if (!m_CTORBuilding) m_DirtyUri = true;
            }
        }

        public string HostName
        {
            get { return m_Host; }

            set 
            {
                Guard.ArgumentNotNullOrEmptyString(value, "A DNS-style domain name or IP address.");

                if (!Common.ServiceSchemes.CheckHostName(value))
                {
                    throw new UriFormatException("The host name specified in Host property is not valid.");
                }

                m_Host = value;

                if (!m_CTORBuilding) m_DirtyUri = true;
            }
        }
        
        public Common.BindingType BindingType
        {
            get { return m_BindingType; }

            set 
            {
                m_BindingType = value;
                // Changing the binding type also replaces the scheme; for example, TCP sets
                // "net.tcp", overwriting a scheme set earlier by hand.
                m_Scheme = Common.ServiceSchemes.GetScheme(m_BindingType);

                if (!m_CTORBuilding) m_DirtyUri = true;
            }
        }
     
        #endregion

        private void BuildCurrentUri()
        {
            try
            {
                UriBuilder uriBuilder;

                // Named-pipe addresses are built with port -1, which UriBuilder treats as no port,
                // and a fixed path. The stored port is ignored.
                if (Scheme == Uri.UriSchemeNetPipe)
                {
                    uriBuilder = new UriBuilder(Scheme, HostName, -1, "drameRex");
                }
                else
                {
                    uriBuilder = new UriBuilder(Scheme, HostName, PortNumber);
                }

                m_CurrentUri = uriBuilder.Uri;
            }
            catch
            {
                throw;
            }   
        }

        private void ParseUri(string stringUri)
        {
            try
            {
                Uri url = new Uri(stringUri);

                m_Host = url.Host;
                m_Scheme = url.Scheme;
                m_PortNumber = url.Port;
                m_BindingType = Common.ServiceSchemes.GetBindingType(m_Scheme);

                m_CurrentUri = url;
                // The parsed Uri is stored as it is, including any path or query, which a later
                // rebuild from components would drop.
                m_DirtyUri = false;
            }
            catch
            {
                throw;
            } 
        }
    }
}
