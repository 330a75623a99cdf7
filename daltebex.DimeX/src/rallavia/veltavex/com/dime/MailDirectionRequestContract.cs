namespace rallavia.veltavex.com.dime
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionRequestContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class MailDirectionRequestContract : TransactionErrorContract {
        
        private string CarrierRouteIdField;

        private string ContainerDestinationZipField;

        private System.Nullable<System.DateTime> ContainerShipDateField;

        private bool IsPalletizedField;

        private MailDatDetailsContract MailDatDetailsField;

        private Telrovio.RallaVia.Dime.MailDirectionLookupType MailDirectionLookupTypeField;

        private Telrovio.RallaVia.Dime.MailDirectionRequestType MailDirectionRequestTypeField;

        private MailDirectionValuesContract MailDirectionValuesField;

        private ServiceValuesContract ServiceValuesField;

        private string TagField;

        private UspsSiteInfoContract UspsSiteInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CarrierRouteId {
            get {
                return this.CarrierRouteIdField;
            }
            set {
                this.CarrierRouteIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContainerDestinationZip {
            get {
                return this.ContainerDestinationZipField;
            }
            set {
                this.ContainerDestinationZipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ContainerShipDate {
            get {
                return this.ContainerShipDateField;
            }
            set {
                this.ContainerShipDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsPalletized {
            get {
                return this.IsPalletizedField;
            }
            set {
                this.IsPalletizedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MailDatDetailsContract MailDatDetails {
            get {
                return this.MailDatDetailsField;
            }
            set {
                this.MailDatDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.MailDirectionLookupType MailDirectionLookupType {
            get {
                return this.MailDirectionLookupTypeField;
            }
            set {
                this.MailDirectionLookupTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.MailDirectionRequestType MailDirectionRequestType {
            get {
                return this.MailDirectionRequestTypeField;
            }
            set {
                this.MailDirectionRequestTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MailDirectionValuesContract MailDirectionValues {
            get {
                return this.MailDirectionValuesField;
            }
            set {
                this.MailDirectionValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceValuesContract ServiceValues {
            get {
                return this.ServiceValuesField;
            }
            set {
                this.ServiceValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tag {
            get {
                return this.TagField;
            }
            set {
                this.TagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UspsSiteInfoContract UspsSiteInfo {
            get {
                return this.UspsSiteInfoField;
            }
            set {
                this.UspsSiteInfoField = value;
            }
        }
    }
}
