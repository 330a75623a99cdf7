namespace daltebex.DIME224X.DIME {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostageReleaseContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class PostageReleaseContract : daltebex.DIME224X.DIME.DimeTransactionContract {
        
        private daltebex.DIME224X.DIME.PostageReleaseAction ActionField;
        
        private bool AutoCompatibleField;
        
        private bool DduField;
        
        private bool DeliveryOutsideAreaField;
        
        private bool IrregularField;

        private bool MachinableField;

        private daltebex.DIME224X.DIME.MailClass MailClassField;

        private string PermitNumberField;

        private daltebex.DIME224X.DIME.ProcessingCategory ProcessingCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ReleaseDateField;
        
        private int TotalOtherField;
        
        private int TotalSacksField;
        
        private int TotalTraysField;
        
        private string UniquePalletIdField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public daltebex.DIME224X.DIME.PostageReleaseAction Action {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AutoCompatible {
            get {
                return this.AutoCompatibleField;
            }
            set {
                if ((this.AutoCompatibleField.Equals(value) != true)) {
                    this.AutoCompatibleField = value;
                    this.RaisePropertyChanged("AutoCompatible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Ddu {
            get {
                return this.DduField;
            }
            set {
                if ((this.DduField.Equals(value) != true)) {
                    this.DduField = value;
                    this.RaisePropertyChanged("Ddu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DeliveryOutsideArea {
            get {
                return this.DeliveryOutsideAreaField;
            }
            set {
                if ((this.DeliveryOutsideAreaField.Equals(value) != true)) {
                    this.DeliveryOutsideAreaField = value;
                    this.RaisePropertyChanged("DeliveryOutsideArea");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Irregular {
            get {
                return this.IrregularField;
            }
            set {
                if ((this.IrregularField.Equals(value) != true)) {
                    this.IrregularField = value;
                    this.RaisePropertyChanged("Irregular");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Machinable {
            get {
                return this.MachinableField;
            }
            set {
                if ((this.MachinableField.Equals(value) != true)) {
                    this.MachinableField = value;
                    this.RaisePropertyChanged("Machinable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public daltebex.DIME224X.DIME.MailClass MailClass {
            get {
                return this.MailClassField;
            }
            set {
                if ((this.MailClassField.Equals(value) != true)) {
                    this.MailClassField = value;
                    this.RaisePropertyChanged("MailClass");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PermitNumber {
            get {
                return this.PermitNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PermitNumberField, value) != true)) {
                    this.PermitNumberField = value;
                    this.RaisePropertyChanged("PermitNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public daltebex.DIME224X.DIME.ProcessingCategory ProcessingCategory {
            get {
                return this.ProcessingCategoryField;
            }
            set {
                if ((this.ProcessingCategoryField.Equals(value) != true)) {
                    this.ProcessingCategoryField = value;
                    this.RaisePropertyChanged("ProcessingCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ReleaseDate {
            get {
                return this.ReleaseDateField;
            }
            set {
                if ((this.ReleaseDateField.Equals(value) != true)) {
                    this.ReleaseDateField = value;
                    this.RaisePropertyChanged("ReleaseDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TotalOther {
            get {
                return this.TotalOtherField;
            }
            set {
                if ((this.TotalOtherField.Equals(value) != true)) {
                    this.TotalOtherField = value;
                    this.RaisePropertyChanged("TotalOther");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TotalSacks {
            get {
                return this.TotalSacksField;
            }
            set {
                if ((this.TotalSacksField.Equals(value) != true)) {
                    this.TotalSacksField = value;
                    this.RaisePropertyChanged("TotalSacks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TotalTrays {
            get {
                return this.TotalTraysField;
            }
            set {
                if ((this.TotalTraysField.Equals(value) != true)) {
                    this.TotalTraysField = value;
                    this.RaisePropertyChanged("TotalTrays");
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
