namespace daltebex.DIME224X.DIME {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class OrderStatusContract : daltebex.DIME224X.DIME.DimeTransactionContract {
        
        private daltebex.DIME224X.DIME.OrderStatusAction ActionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReasonField;
        
        private string UniquePalletIdField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public daltebex.DIME224X.DIME.OrderStatusAction Action {
            get {
                return this.ActionField;
            }
            set {
                if ((this.ActionField.Equals(value) != true)) {
                    this.ActionField = value;
                    this.RaisePropertyChanged("Action");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reason {
            get {
                return this.ReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.ReasonField, value) != true)) {
                    this.ReasonField = value;
                    this.RaisePropertyChanged("Reason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniquePalletId {
            get {
                return this.UniquePalletIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UniquePalletIdField, value) != true)) {
                    this.UniquePalletIdField = value;
                    this.RaisePropertyChanged("UniquePalletId");
                }
            }
        }
    }
}
