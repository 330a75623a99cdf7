/*
 * Holds one row of the wbDBModel PPPManagerPluginStatus entity as an Entity Framework
 * EntityObject, keyed by a 64-bit ID and tied to a SiteID. It carries three byte fields and three
 * optional last-run timestamps, grouped by the prefixes http, ftp and importAgent, plus a nullable
 * byte array named Concurrency. CreatePPPManagerPluginStatus builds an instance with every
 * non-nullable column set and leaves the timestamps and Concurrency null. Every property setter
 * follows the same sequence: a partial Changing hook, ReportPropertyChanging for the change
 * tracker, a pass through StructuralObject.SetValidValue, ReportPropertyChanged, and then a
 * partial Changed hook.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="PPPManagerPluginStatus")]
    public partial class PPPManagerPluginStatus : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PPPManagerPluginStatus object.
        /// </summary>
        /// <param name="pPPManagerPluginStatusID">Initial value of the PPPManagerPluginStatusID property.</param>
        /// <param name="httpTrackExeExists">Initial value of the httpTrackExeExists property.</param>
        /// <param name="ftpTrackExeExists">Initial value of the ftpTrackExeExists property.</param>
        /// <param name="importAgentExeExists">Initial value of the importAgentExeExists property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static PPPManagerPluginStatus CreatePPPManagerPluginStatus(global::System.Int64 pPPManagerPluginStatusID, global::System.Byte httpTrackExeExists, global::System.Byte ftpTrackExeExists, global::System.Byte importAgentExeExists, global::System.Int32 siteID)
        {
            // The object is built with the parameterless constructor and filled through the public
            // setters, so each assignment below runs the full hook and notification sequence
            // rather than writing the backing fields directly.
            PPPManagerPluginStatus pPPManagerPluginStatus = new PPPManagerPluginStatus();
            pPPManagerPluginStatus.PPPManagerPluginStatusID = pPPManagerPluginStatusID;
            pPPManagerPluginStatus.httpTrackExeExists = httpTrackExeExists;
            pPPManagerPluginStatus.ftpTrackExeExists = ftpTrackExeExists;
            pPPManagerPluginStatus.importAgentExeExists = importAgentExeExists;
            // Nullable columns are not parameters, so httpTrackLastRunDateTime, the other two
            // timestamps and Concurrency keep their default of null until a caller sets them.
            pPPManagerPluginStatus.SiteID = siteID;
            return pPPManagerPluginStatus;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PPPManagerPluginStatusID
        {
            get
            {
                return _PPPManagerPluginStatusID;
            }
            set
            {
                // Only the key setter compares before acting. Assigning 42 to an ID that already
                // holds 42 raises no hooks or notifications, whereas every other setter in this
                // class reports a change even when the value is the same.
                if (_PPPManagerPluginStatusID != value)
                {
                    // OnPPPManagerPluginStatusIDChanging receives the incoming value while
                    // _PPPManagerPluginStatusID still holds the old one, so an implementation can
                    // compare the two values or throw before anything is reported or stored.
                    OnPPPManagerPluginStatusIDChanging(value);
                    // ReportPropertyChanging has to run before the field is written and
                    // ReportPropertyChanged after it, so the change tracker sees the old value
                    // first and then the new one. The string passed to both calls must match the
                    // property name.
                    ReportPropertyChanging("PPPManagerPluginStatusID");
                    // For a non-nullable Int64, SetValidValue returns the value unchanged.
                    _PPPManagerPluginStatusID = StructuralObject.SetValidValue(value, "PPPManagerPluginStatusID");
                    ReportPropertyChanged("PPPManagerPluginStatusID");
                    OnPPPManagerPluginStatusIDChanged();
                }
            }
        }
        /// <summary>
        /// The getter reads this backing field directly. Writing the field instead of the property
        /// skips the hooks and change tracking, so code inside the class should assign through the
        /// property.
        /// </summary>
        private global::System.Int64 _PPPManagerPluginStatusID;
        /// <summary>
        /// These are partial hooks: when no other part of this partial class implements them, the
        /// compiler removes the calls, including the evaluation of their arguments.
        /// </summary>
        partial void OnPPPManagerPluginStatusIDChanging(global::System.Int64 value);
        partial void OnPPPManagerPluginStatusIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte httpTrackExeExists
        {
            get
            {
                return _httpTrackExeExists;
            }
            set
            {
                // The column is a non-nullable byte, so any value from 0 to 255 is accepted, and a
                // default-constructed object holds 0 until it is set.
                OnhttpTrackExeExistsChanging(value);
                ReportPropertyChanging("httpTrackExeExists");
                _httpTrackExeExists = StructuralObject.SetValidValue(value, "httpTrackExeExists");
                ReportPropertyChanged("httpTrackExeExists");
                OnhttpTrackExeExistsChanged();
            }
        }
        private global::System.Byte _httpTrackExeExists;
        partial void OnhttpTrackExeExistsChanging(global::System.Byte value);
        partial void OnhttpTrackExeExistsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ftpTrackExeExists
        {
            get
            {
                return _ftpTrackExeExists;
            }
            set
            {
                OnftpTrackExeExistsChanging(value);
                ReportPropertyChanging("ftpTrackExeExists");
                _ftpTrackExeExists = StructuralObject.SetValidValue(value, "ftpTrackExeExists");
                ReportPropertyChanged("ftpTrackExeExists");
                OnftpTrackExeExistsChanged();
            }
        }
        private global::System.Byte _ftpTrackExeExists;
        partial void OnftpTrackExeExistsChanging(global::System.Byte value);
        partial void OnftpTrackExeExistsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte importAgentExeExists
        {
            get
            {
                return _importAgentExeExists;
            }
            set
            {
                OnimportAgentExeExistsChanging(value);
                ReportPropertyChanging("importAgentExeExists");
                _importAgentExeExists = StructuralObject.SetValidValue(value, "importAgentExeExists");
                ReportPropertyChanged("importAgentExeExists");
                OnimportAgentExeExistsChanged();
            }
        }
        private global::System.Byte _importAgentExeExists;
        partial void OnimportAgentExeExistsChanging(global::System.Byte value);
        partial void OnimportAgentExeExistsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> httpTrackLastRunDateTime
        {
            get
            {
                return _httpTrackLastRunDateTime;
            }
            set
            {
                // Null is stored and reported like any other value, so assigning null clears the
                // timestamp and still counts as a change.
                OnhttpTrackLastRunDateTimeChanging(value);
                ReportPropertyChanging("httpTrackLastRunDateTime");
                _httpTrackLastRunDateTime = StructuralObject.SetValidValue(value, "httpTrackLastRunDateTime");
                ReportPropertyChanged("httpTrackLastRunDateTime");
                OnhttpTrackLastRunDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _httpTrackLastRunDateTime;
        partial void OnhttpTrackLastRunDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnhttpTrackLastRunDateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ftpTrackLastRunDateTime
        {
            get
            {
                return _ftpTrackLastRunDateTime;
            }
            set
            {
                OnftpTrackLastRunDateTimeChanging(value);
                ReportPropertyChanging("ftpTrackLastRunDateTime");
                _ftpTrackLastRunDateTime = StructuralObject.SetValidValue(value, "ftpTrackLastRunDateTime");
                ReportPropertyChanged("ftpTrackLastRunDateTime");
                OnftpTrackLastRunDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _ftpTrackLastRunDateTime;
        partial void OnftpTrackLastRunDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnftpTrackLastRunDateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> importAgentLastRunDateTime
        {
            get
            {
                return _importAgentLastRunDateTime;
            }
            set
            {
                OnimportAgentLastRunDateTimeChanging(value);
                ReportPropertyChanging("importAgentLastRunDateTime");
                _importAgentLastRunDateTime = StructuralObject.SetValidValue(value, "importAgentLastRunDateTime");
                ReportPropertyChanged("importAgentLastRunDateTime");
                OnimportAgentLastRunDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _importAgentLastRunDateTime;
        partial void OnimportAgentLastRunDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnimportAgentLastRunDateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                // SiteID is an ordinary non-key column. The factory requires it because it is
                // non-nullable, and a default-constructed object holds 0.
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
                OnSiteIDChanged();
            }
        }
        private global::System.Int32 _SiteID;
        partial void OnSiteIDChanging(global::System.Int32 value);
        partial void OnSiteIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // The array goes through StructuralObject.GetValidValue, which hands back a copy.
                // Editing elements of the returned array therefore neither changes the stored
                // bytes nor gets tracked; to change the value, assign a whole new array.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // The true argument permits null, matching IsNullable=true on the attribute, so a
                // null array is stored as is instead of being rejected.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private global::System.Byte[] _Concurrency;
        partial void OnConcurrencyChanging(global::System.Byte[] value);
        partial void OnConcurrencyChanged();

        #endregion

    }

    #endregion

    #region ComplexTypes
    #endregion
}
