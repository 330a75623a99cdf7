namespace rallavia.veltavex.com.dime
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderDeliveryStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class OrderDeliveryStatusContract : TransactionErrorContract {
        
        private Telrovio.RallaVia.Dime.OrderDeliveryStatusAction ActionField;

        private AppointmentStatus AppointmentStatusField;

        private CopalTrayStatusContract CopalTrayStatusField;

        private DeliveryStatusContract DeliveryStatusField;

        private PickupStatusContract PickupStatusField;

        private PostageReleaseStatusContract PostageReleaseStatusField;

        private TransitMatrixDatesContract TransitMatrixDatesField;

        private string UniquePalletIDField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.OrderDeliveryStatusAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AppointmentStatus AppointmentStatus {
            get {
                return this.AppointmentStatusField;
            }
            set {
                this.AppointmentStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CopalTrayStatusContract CopalTrayStatus {
            get {
                return this.CopalTrayStatusField;
            }
            set {
                this.CopalTrayStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DeliveryStatusContract DeliveryStatus {
            get {
                return this.DeliveryStatusField;
            }
            set {
                this.DeliveryStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PickupStatusContract PickupStatus {
            get {
                return this.PickupStatusField;
            }
            set {
                this.PickupStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PostageReleaseStatusContract PostageReleaseStatus {
            get {
                return this.PostageReleaseStatusField;
            }
            set {
                this.PostageReleaseStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TransitMatrixDatesContract TransitMatrixDates {
            get {
                return this.TransitMatrixDatesField;
            }
            set {
                this.TransitMatrixDatesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniquePalletID {
            get {
                return this.UniquePalletIDField;
            }
            set {
                this.UniquePalletIDField = value;
            }
        }
    }
}
