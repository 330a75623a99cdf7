namespace rallavia.veltavex.com.dime
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScfListContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class ScfListContract : TransactionErrorContract {
        
        private UspsScfContract[] ScfListField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public UspsScfContract[] ScfList {
            get {
                return this.ScfListField;
            }
            set {
                this.ScfListField = value;
            }
        }
    }
}
