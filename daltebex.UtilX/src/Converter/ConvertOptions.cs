/*
 * Holds the settings for converting a data source: the shared Config, a ColumnSet and an XML
 * type-settings document loaded from the template directory. Setting the file name loads the
 * document. SetColumns then picks the //MAPPINGS/TEXT entry whose TYPE attribute matches the
 * requested type and loads its child field definitions into the ColumnSet. MailDatTypeList turns
 * every TYPE attribute in that document into a MailDatType value. Failures to load the document
 * are wrapped in ConvertOptionsException, which prefixes its message the same way ConfigException
 * does.
 */
using System;
using System.Xml;

using daltebex.MsgX;

using System.Collections.Generic;

namespace daltebex.UtilX.Converter {

    public class ConvertOptionsException : Exception {
        
        private static string ConvertOptionsExceptionMessage = GeneralResources.ErrorConverterOptions;
        
        public ConvertOptionsException()
            : base(ConvertOptionsExceptionMessage) {
        }
        
        public ConvertOptionsException(string message)
            : base(ConvertOptionsExceptionMessage + "\n" + message) {
        }
        
        public ConvertOptionsException(string message, Exception ex)
            : base(ConvertOptionsExceptionMessage + "\n" + message, ex) {
        }

    } // ConvertOptionsException

    public class DataSourceConvertOptions {

        protected XML xmlUtil;

        protected Config config;

        protected ColumnSet columnSet;
        /// <summary>
        /// Created empty on first read, so callers never get null here. SetColumns reads the field
        /// directly and so does not trigger this.
        /// </summary>
        public ColumnSet ColumnSet {
            get {
                if (this.columnSet == null) {
                    this.columnSet = new ColumnSet();
                }
                return this.columnSet;
            }
            set { this.columnSet = value; }
        }

        protected string typeSettingsFilename;
        public string TypeSettingsFilename {
            get {
                return this.typeSettingsFilename;
            }
            set {
                // The name is stored before loading, so if the load fails the name stays set while
                // TypeSettingsDoc keeps its previous document.
                this.typeSettingsFilename = value;
                try {
                    this.typeSettingsDoc = xmlUtil.ReadXml(config.TemplateDirectory + "\\" + this.typeSettingsFilename);
                } catch (Exception ex) {
                    throw new ConvertOptionsException(GeneralResources.ErrorLoadingTypeSettingsDocument, ex);
                }
            }
        }

        protected XmlDocument typeSettingsDoc;
        public XmlDocument TypeSettingsDoc {
            get {
                return this.typeSettingsDoc;
            }
            set {
                this.typeSettingsDoc = value;
            }
        }
        
        public DataSourceConvertOptions() {
            xmlUtil = XML.Create();
            // Uses the shared Config, which creates the temp-based directories on first use.
            config = Config.Create();
        }

        public DataSourceConvertOptions(ColumnSet columnSet)
            : this() {
            this.columnSet = columnSet;
        }

        private DataSourceConvertOptions(string typeSettingsFilename)
            : this() {
            this.TypeSettingsFilename = typeSettingsFilename;
        }

        public DataSourceConvertOptions(string typeSettingsFilename, string type)
            : this(typeSettingsFilename) {
            SetColumns(type);
        }

        public void SetColumns(string type) {
            if (this.typeSettingsDoc == null) throw new Exception(GeneralResources.TypeSettings + " " + GeneralResources.ErrorFileNotDefined);

            string lowerType = type.ToLower();
            System.Xml.XmlNode node = null;
            foreach (System.Xml.XmlNode candidate in this.typeSettingsDoc.SelectNodes("//MAPPINGS/TEXT")) {
                System.Xml.XmlAttribute typeAttribute = candidate.Attributes["TYPE"];
                // TYPE matching ignores case, entries without a TYPE attribute are skipped, and
                // the first match wins. If nothing matches, the method returns and the columns
                // stay as they were.
                if (typeAttribute != null && typeAttribute.Value.ToLower() == lowerType) {
                    node = candidate;
                    break;
                }
            }
            if (node == null) return;

            // An existing ColumnSet is refilled in place rather than replaced, so anyone holding a
            // reference to it sees the new columns.
            if (this.columnSet == null)
                this.columnSet = new ColumnSet(node);
            else
                this.columnSet.SetColumns(node);
        }

        public List<MailDatType> MailDatTypeList() {
            if (this.typeSettingsDoc == null) throw new Exception(GeneralResources.TypeSettings + " " + GeneralResources.ErrorFileNotDefined);
            System.Xml.XmlNodeList nodes = this.typeSettingsDoc.SelectNodes("//MAPPINGS/TEXT");
            List<MailDatType> typeList = new List<MailDatType>();
            foreach (System.Xml.XmlNode node in nodes) {
                // Entries come back in document order with duplicates kept. A missing TYPE
                // attribute, or a value that is not a MailDatType member, makes this throw.
                typeList.Add((MailDatType)System.Enum.Parse(typeof(MailDatType), node.Attributes["TYPE"].Value.ToUpper()));
            }
            return typeList;
        }
        
    } // DataSourceConvertOptions

} // daltebex.UtilX.Converter
