namespace rallavia.veltavex.com.dime
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelJobContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class CancelJobContract : TransactionErrorContract {
        
        private string JobIdField;
        
        private OrderStatusContract[] OrderStatusResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string JobId {
            get {
                return this.JobIdField;
            }
            set {
                this.JobIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OrderStatusContract[] OrderStatusResult {
            get {
                return this.OrderStatusResultField;
            }
            set {
                this.OrderStatusResultField = value;
            }
        }
    }
}
