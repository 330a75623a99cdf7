namespace rallavia.veltavex.com.dime
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostageReleaseStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class PostageReleaseStatusContract : TransactionErrorContract {
        
        private bool PostageReleasedField;
        
        private System.Nullable<System.DateTime> ReleaseDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PostageReleased {
            get {
                return this.PostageReleasedField;
            }
            set {
                this.PostageReleasedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ReleaseDate {
            get {
                return this.ReleaseDateField;
            }
            set {
                this.ReleaseDateField = value;
            }
        }
    }
}
