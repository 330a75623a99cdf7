/*
 * Maps an error record of the wbDBModel Entity Framework model, holding an error number, an
 * optional description, a site id, timestamps and a concurrency value, and linking each record to
 * one TMSH. Scalar setters report before and after each write so a tracking context and
 * PropertyChanging/PropertyChanged listeners see the change. The TMSH link is read and written
 * through the relationship manager under association FK_TMSError_TMSH, the same association
 * TMSH.TMSError uses from the other end.
 */
namespace daltebex.DABOEF
{
    #region Contexts
    
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="TMSError")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TMSError : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TMSError object.
        /// </summary>
        /// <param name="tMSErrorID">Initial value of the TMSErrorID property.</param>
        /// <param name="errorNumber">Initial value of the ErrorNumber property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static TMSError CreateTMSError(global::System.Int32 tMSErrorID, global::System.Int32 errorNumber, global::System.Int32 siteID)
        {
            // Only the three non-nullable values are set; ErrorDescription, Concurrency and both
            // dates stay null until assigned.
            TMSError tMSError = new TMSError();
            // The key setter compares first, so an id of 0 matches the default field and raises no
            // notification.
            tMSError.TMSErrorID = tMSErrorID;
            tMSError.ErrorNumber = errorNumber;
            tMSError.SiteID = siteID;
            return tMSError;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TMSErrorID
        {
            get
            {
                return _TMSErrorID;
            }
            set
            {
                // Unlike the other setters, the key setter skips both reporting and assignment
                // when the value does not change.
                if (_TMSErrorID != value)
                {
                    this.ReportPropertyChanging("TMSErrorID");
                    _TMSErrorID = StructuralObject.SetValidValue(value, "TMSErrorID");
                    this.ReportPropertyChanged("TMSErrorID");
                }
            }
        }
        private global::System.Int32 _TMSErrorID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ErrorNumber
        {
            get
            {
                return _ErrorNumber;
            }
            set
            {
                this.ReportPropertyChanging("ErrorNumber");
                // ErrorNumber is required (IsNullable=false) but is a plain int, so it cannot be
                // null; a new object made without the factory holds 0 here.
                _ErrorNumber = StructuralObject.SetValidValue(value, "ErrorNumber");
                this.ReportPropertyChanged("ErrorNumber");
            }
        }
        private global::System.Int32 _ErrorNumber;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ErrorDescription
        {
            get
            {
                return _ErrorDescription;
            }
            set
            {
                this.ReportPropertyChanging("ErrorDescription");
                // The true argument lets ErrorDescription be set to null.
                _ErrorDescription = StructuralObject.SetValidValue(value, true, "ErrorDescription");
                this.ReportPropertyChanged("ErrorDescription");
            }
        }
        private global::System.String _ErrorDescription;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                this.ReportPropertyChanging("DateTimeAdded");
                // No code here stamps DateTimeAdded, so it stays null unless a caller or the
                // database supplies it.
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                this.ReportPropertyChanged("DateTimeAdded");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                this.ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                this.ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
        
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
                this.ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                this.ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Int32 _SiteID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // The byte array is read through GetValidValue instead of the field being returned
                // directly.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                // Null is accepted because of the true argument, in line with IsNullable=true.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSError_TMSH", "TMSH")]
        public TMSH TMSH
        {
            get
            {
                // Reads the TMSH end of FK_TMSError_TMSH; the result is null when no TMSH is
                // related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSH>("wbDBModel.FK_TMSError_TMSH", "TMSH").Value;
            }
            // Setting this moves the error between TMSH.TMSError collections, since both
            // properties name the same association.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSH>("wbDBModel.FK_TMSError_TMSH", "TMSH").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TMSH> TMSHReference
        {
            get
            {
                // Returns the reference object for the same association and role as the TMSH
                // property above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSH>("wbDBModel.FK_TMSError_TMSH", "TMSH");
            }
            set
            {
                // Null is ignored, so this setter cannot clear an existing reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TMSH>("wbDBModel.FK_TMSError_TMSH", "TMSH", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
