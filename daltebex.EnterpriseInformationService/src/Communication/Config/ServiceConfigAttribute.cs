/*
 * Marks a service interface with how it is exposed: the contract it names, the transport it uses,
 * a separate endpoint string per transport, and whether metadata exchange is on. Contract and
 * ContractType are kept paired, so setting either one through a constructor or property recomputes
 * the other. EndPoint stores nothing of its own; it picks one of the per-transport strings
 * according to the current BindingType, so changing BindingType changes what EndPoint returns.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;

using daltebex.CommonX;

namespace daltebex.EnterpriseInformationService.Communication.Config
{
    [Serializable()]
    [AttributeUsage(
         AttributeTargets.Interface,
         AllowMultiple = false
       )]
    public sealed class ServiceConfigAttribute : Attribute, IServiceDescription
    {
        private string m_Contract;
        private Type m_ContractType;

        private Common.BindingType m_BindingType;
        private string m_EndPointTCP;
        private string m_EndPointHTTP;
        private string m_EndPointMSMQ;
        private string m_EndPointNamedPipes;
        private bool m_MEXEnabled;

        public ServiceConfigAttribute() { }

        /// <summary>
        /// Type.GetType resolves the name only if it is assembly-qualified or the type lives in the
        /// calling assembly or mscorlib. Otherwise ContractType stays null while Contract keeps the
        /// string.
        /// </summary>
        public ServiceConfigAttribute(string contract)
        {
            Guard.ArgumentNotNullOrEmptyString(contract,"Contract");

            m_Contract = contract;
            m_ContractType = Type.GetType(m_Contract);
        }

        /// <summary>
        /// Contract is set to the type's short Name, not its full or assembly-qualified name.
        /// </summary>
        public ServiceConfigAttribute(Type contractType)
        {
            Guard.ArgumentNotNull( contractType, "The type of the contract");

            m_ContractType = contractType;
            m_Contract = m_ContractType.Name;
        }

        /// <summary>
        /// Is the fully qualified name or the assembly qualified name of a type.
        /// The type must be an interface, not a class.
        /// </summary>
        public string Contract
        {
            get { return m_Contract; }

            set 
            {
                Guard.ArgumentNotNull(value, "Contract");

                m_Contract = value;
                m_ContractType = Type.GetType(m_Contract);
            }
        }

        /// <summary>
        /// An interface type.
        /// </summary>
        public Type ContractType
        {
            get { return m_ContractType; }

            set
            {
                Guard.ArgumentNotNull(value, "The type of the contract");
               
                m_ContractType = value;
                m_Contract = m_ContractType.Name;
            }
        }

        /// <summary>
        /// Until it is assigned, this holds the enum's default value, and that value decides which
        /// string EndPoint returns.
        /// </summary>
        public Common.BindingType BindingType
        {
            get { return m_BindingType; }
            set { m_BindingType = value; }
        }

        public string EndPoint
        {
            get
            {
                switch( m_BindingType )
                {
                    case Common.BindingType.HTTP:
                        return m_EndPointHTTP;

                    case Common.BindingType.MSMQ:
                        return m_EndPointMSMQ;

                    case Common.BindingType.NAMEDPIPE:
                        return m_EndPointNamedPipes;

                    case Common.BindingType.TCP:
                        return m_EndPointTCP;

                    // HTTPS has no endpoint field of its own and reads the HTTP string.
                    case Common.BindingType.HTTPS:
                        return m_EndPointHTTP;

                    // Any other binding type yields an empty string rather than null or an
                    // exception.
                    default:
                        return string.Empty;
                }
            }
        }

        public string EndPointTCP
        {
            get { return m_EndPointTCP; }
            set { m_EndPointTCP = value; }
        }

        public string EndPointHTTP
        {
            get { return m_EndPointHTTP; }
            set { m_EndPointHTTP = value; }
        }

        public string EndPointMSMQ
        {
            get { return m_EndPointMSMQ; }
            set { m_EndPointMSMQ = value; }
        }

        public string EndPointNAMEDPIPE
        {
            get { return m_EndPointNamedPipes; }
            set { m_EndPointNamedPipes = value; }
        }

        public bool MEXEnabled
        {
            get { return m_MEXEnabled; }
            set { m_MEXEnabled = value; }
        }     
    }  
}
