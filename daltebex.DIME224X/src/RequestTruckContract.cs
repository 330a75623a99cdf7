namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RequestTruckContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class RequestTruckContract : DimeTransactionContract
    {

        private RequestTruckAction actionField;

        [System.Runtime.Serialization.OptionalField()]
        private string assignedCarrierField;

        [System.Runtime.Serialization.OptionalField()]
        private string consolidationFacilityIdField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> dispatchDateField;

        [System.Runtime.Serialization.OptionalField()]
        private long manifestField;

        [System.Runtime.Serialization.OptionalField()]
        private string masterBolField;

        [System.Runtime.Serialization.OptionalField()]
        private string routingCarrierField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> scheduledDispatchDateField;

        [System.Runtime.Serialization.OptionalField()]
        private string trailerIdField;

        [System.Runtime.Serialization.OptionalField()]
        private string truckLoadNumberField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public RequestTruckAction Action
        {
            get
            {
                return this.actionField;
            }
            set
            {
                if ((this.actionField.Equals(value) != true))
                {
                    this.actionField = value;
                    this.RaisePropertyChanged("Action");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssignedCarrier
        {
            get
            {
                return this.assignedCarrierField;
            }
            set
            {
                if ((object.ReferenceEquals(this.assignedCarrierField, value) != true))
                {
                    this.assignedCarrierField = value;
                    this.RaisePropertyChanged("AssignedCarrier");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsolidationFacilityId
        {
            get
            {
                return this.consolidationFacilityIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.consolidationFacilityIdField, value) != true))
                {
                    this.consolidationFacilityIdField = value;
                    this.RaisePropertyChanged("ConsolidationFacilityId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DispatchDate
        {
            get
            {
                return this.dispatchDateField;
            }
            set
            {
                if ((this.dispatchDateField.Equals(value) != true))
                {
                    this.dispatchDateField = value;
                    this.RaisePropertyChanged("DispatchDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Manifest
        {
            get
            {
                return this.manifestField;
            }
            set
            {
                if ((this.manifestField.Equals(value) != true))
                {
                    this.manifestField = value;
                    this.RaisePropertyChanged("Manifest");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MasterBol
        {
            get
            {
                return this.masterBolField;
            }
            set
            {
                if ((object.ReferenceEquals(this.masterBolField, value) != true))
                {
                    this.masterBolField = value;
                    this.RaisePropertyChanged("MasterBol");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoutingCarrier
        {
            get
            {
                return this.routingCarrierField;
            }
            set
            {
                if ((object.ReferenceEquals(this.routingCarrierField, value) != true))
                {
                    this.routingCarrierField = value;
                    this.RaisePropertyChanged("RoutingCarrier");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledDispatchDate
        {
            get
            {
                return this.scheduledDispatchDateField;
            }
            set
            {
                if ((this.scheduledDispatchDateField.Equals(value) != true))
                {
                    this.scheduledDispatchDateField = value;
                    this.RaisePropertyChanged("ScheduledDispatchDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrailerId
        {
            get
            {
                return this.trailerIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.trailerIdField, value) != true))
                {
                    this.trailerIdField = value;
                    this.RaisePropertyChanged("TrailerId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TruckLoadNumber
        {
            get
            {
                return this.truckLoadNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.truckLoadNumberField, value) != true))
                {
                    this.truckLoadNumberField = value;
                    this.RaisePropertyChanged("TruckLoadNumber");
                }
            }
        }
    }
}
