namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GetConsolidationFacilityListContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class GetConsolidationFacilityListContract : DimeTransactionContract
    {

        [System.Runtime.Serialization.OptionalField()]
        private ConsolidationFacilityContract[] consolidationFacilityListField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ConsolidationFacilityContract[] ConsolidationFacilityList
        {
            get
            {
                return this.consolidationFacilityListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.consolidationFacilityListField, value) != true))
                {
                    this.consolidationFacilityListField = value;
                    this.RaisePropertyChanged("ConsolidationFacilityList");
                }
            }
        }
    }
}
