namespace rallavia.veltavex.com.dime
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VerifyAddressContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class VerifyAddressContract : TransactionErrorContract {
        
        private bool DeliveryPointVerifiedField;
        
        private Telrovio.RallaVia.Dime.ResidentialDeliveryIndicator RdiField;
        
        private Telrovio.RallaVia.Dime.VerifyAddressContractResult ResultTypeField;
        
        private AddressContract SourceAddressField;
        
        private AddressContract VerifiedAddressField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DeliveryPointVerified {
            get {
                return this.DeliveryPointVerifiedField;
            }
            set {
                this.DeliveryPointVerifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Telrovio.RallaVia.Dime.ResidentialDeliveryIndicator Rdi {
            get {
                return this.RdiField;
            }
            set {
                this.RdiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Telrovio.RallaVia.Dime.VerifyAddressContractResult ResultType {
            get {
                return this.ResultTypeField;
            }
            set {
                this.ResultTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AddressContract SourceAddress {
            get {
                return this.SourceAddressField;
            }
            set {
                this.SourceAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AddressContract VerifiedAddress {
            get {
                return this.VerifiedAddressField;
            }
            set {
                this.VerifiedAddressField = value;
            }
        }
    }
}
