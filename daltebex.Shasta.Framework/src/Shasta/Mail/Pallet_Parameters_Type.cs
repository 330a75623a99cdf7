namespace Shasta.Mail
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CloudAddressing.com")]
    public class Pallet_Parameters_Type {
        
        private Pallet_Level_Type pallet_LevelField;
        
        private string pallet_Min_WeightField;
        
        private string pallet_Max_WeightField;
        
        private string pallet_Min_Tray_LayersField;
        
        private string pallet_Max_Tray_LayersField;
        
        public Pallet_Level_Type Pallet_Level {
            get {
                return this.pallet_LevelField;
            }
            set {
                this.pallet_LevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pallet_Min_Weight {
            get {
                return this.pallet_Min_WeightField;
            }
            set {
                this.pallet_Min_WeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pallet_Max_Weight {
            get {
                return this.pallet_Max_WeightField;
            }
            set {
                this.pallet_Max_WeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pallet_Min_Tray_Layers {
            get {
                return this.pallet_Min_Tray_LayersField;
            }
            set {
                this.pallet_Min_Tray_LayersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pallet_Max_Tray_Layers {
            get {
                return this.pallet_Max_Tray_LayersField;
            }
            set {
                this.pallet_Max_Tray_LayersField = value;
            }
        }
    }
}
