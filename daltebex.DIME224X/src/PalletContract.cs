namespace daltebex.DIME224X.DIME {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PalletContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class PalletContract : daltebex.DIME224X.DIME.DimeTransactionContract {
        
        private daltebex.DIME224X.DIME.PalletAction ActionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContainerDestinatonZipField;
        
        private string ExternalOrderIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GrossWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MailWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PiecesField;
        
        private string UniquePalletIdField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public daltebex.DIME224X.DIME.PalletAction Action {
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
        public string ContainerDestinatonZip {
            get {
                return this.ContainerDestinatonZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerDestinatonZipField, value) != true)) {
                    this.ContainerDestinatonZipField = value;
                    this.RaisePropertyChanged("ContainerDestinatonZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ExternalOrderId {
            get {
                return this.ExternalOrderIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternalOrderIdField, value) != true)) {
                    this.ExternalOrderIdField = value;
                    this.RaisePropertyChanged("ExternalOrderId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GrossWeight {
            get {
                return this.GrossWeightField;
            }
            set {
                if ((this.GrossWeightField.Equals(value) != true)) {
                    this.GrossWeightField = value;
                    this.RaisePropertyChanged("GrossWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Imb {
            get {
                return this.ImbField;
            }
            set {
                if ((object.ReferenceEquals(this.ImbField, value) != true)) {
                    this.ImbField = value;
                    this.RaisePropertyChanged("Imb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MailWeight {
            get {
                return this.MailWeightField;
            }
            set {
                if ((this.MailWeightField.Equals(value) != true)) {
                    this.MailWeightField = value;
                    this.RaisePropertyChanged("MailWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Pieces {
            get {
                return this.PiecesField;
            }
            set {
                if ((this.PiecesField.Equals(value) != true)) {
                    this.PiecesField = value;
                    this.RaisePropertyChanged("Pieces");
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
