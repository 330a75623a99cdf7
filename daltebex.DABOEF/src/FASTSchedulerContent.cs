/*
 * Defines FASTSchedulerContent, an Entity Framework EntityObject for the wbDBModel
 * FASTSchedulerContent entity type: a long key, three nullable string fields, a required SiteID
 * and a byte-array Concurrency value. Scalar setters run the OnXChanging hook,
 * ReportPropertyChanging, validated storage through StructuralObject.SetValidValue,
 * ReportPropertyChanged and the OnXChanged hook in that order, and only the key setter ignores an
 * unchanged value. FASTAppointment and FASTAppointmentReference reach the same single appointment
 * end of one association, one as the related object and the other as its EntityReference.
 */
using System;
using System.Data.Objects.DataClasses;

namespace daltebex.DABOEF
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="FASTSchedulerContent")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FASTSchedulerContent : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new FASTSchedulerContent object.
        /// </summary>
        /// <param name="fASTSchedulerContentID">Initial value of the FASTSchedulerContentID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static FASTSchedulerContent CreateFASTSchedulerContent(global::System.Int64 fASTSchedulerContentID, global::System.Int32 siteID)
        {
            // Fills only the key and SiteID, through the setters. Example:
            // CreateFASTSchedulerContent(5, 3) stores key 5, which differs from the default 0 and
            // so raises the key's hooks and reports, then SiteID 3. The three strings stay null.
            FASTSchedulerContent fASTSchedulerContent = new FASTSchedulerContent();
            fASTSchedulerContent.FASTSchedulerContentID = fASTSchedulerContentID;
            fASTSchedulerContent.SiteID = siteID;
            return fASTSchedulerContent;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 FASTSchedulerContentID
        {
            get
            {
                return _FASTSchedulerContentID;
            }
            set
            {
                // Reassigning the current key does nothing. A different key reaches
                // ReportPropertyChanging, which Entity Framework refuses for an entity it tracks
                // in any state other than Added.
                if (_FASTSchedulerContentID != value)
                {
                    // The hook sees the new key before it is stored and can throw to cancel.
                    OnFASTSchedulerContentIDChanging(value);
                    // Placed before the assignment so the tracker can capture the original key.
                    ReportPropertyChanging("FASTSchedulerContentID");
                    _FASTSchedulerContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FASTSchedulerContentID");
                    ReportPropertyChanged("FASTSchedulerContentID");
                    OnFASTSchedulerContentIDChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0, so a zero key given to the factory leaves the key setter without
        /// notifications.
        /// </summary>
        private global::System.Int64 _FASTSchedulerContentID;
        partial void OnFASTSchedulerContentIDChanging(global::System.Int64 value);
        partial void OnFASTSchedulerContentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SchedulerContentID
        {
            get
            {
                return _SchedulerContentID;
            }
            set
            {
                // No equality check, so identical values are still reported as changes.
                OnSchedulerContentIDChanging(value);
                ReportPropertyChanging("SchedulerContentID");
                // The true argument allows null; strings are stored as passed.
                _SchedulerContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SchedulerContentID");
                ReportPropertyChanged("SchedulerContentID");
                OnSchedulerContentIDChanged();
            }
        }
        private global::System.String _SchedulerContentID = null;
        partial void OnSchedulerContentIDChanging(global::System.String value);
        partial void OnSchedulerContentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ConsigneeContentID
        {
            get
            {
                return _ConsigneeContentID;
            }
            set
            {
                OnConsigneeContentIDChanging(value);
                ReportPropertyChanging("ConsigneeContentID");
                // Independent of SchedulerContentID; neither setter touches the other field.
                _ConsigneeContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ConsigneeContentID");
                ReportPropertyChanged("ConsigneeContentID");
                OnConsigneeContentIDChanged();
            }
        }
        private global::System.String _ConsigneeContentID = null;
        partial void OnConsigneeContentIDChanging(global::System.String value);
        partial void OnConsigneeContentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TrailerNumber
        {
            get
            {
                return _TrailerNumber;
            }
            set
            {
                OnTrailerNumberChanging(value);
                ReportPropertyChanging("TrailerNumber");
                // Nullable string; an empty string and null are stored as they are, with no
                // conversion between them.
                _TrailerNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TrailerNumber");
                ReportPropertyChanged("TrailerNumber");
                OnTrailerNumberChanged();
            }
        }
        private global::System.String _TrailerNumber = null;
        partial void OnTrailerNumberChanging(global::System.String value);
        partial void OnTrailerNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                // Not a key, so it may change on a tracked entity; every assignment is reported.
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                _SiteID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiteID");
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // Returns a copy of the stored array, so edits to the result do not change the
                // entity.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // Null is allowed; a non-null array is copied in, so the caller's later edits are
                // not seen.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        /// <summary>
        /// Null until assigned or loaded.
        /// </summary>
        private global::System.Byte[] _Concurrency;
        partial void OnConcurrencyChanging(global::System.Byte[] value);
        partial void OnConcurrencyChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTSchedulerContent_FASTAppointment", "FASTAppointment")]
        public daltebex.DABOEF.FASTAppointment FASTAppointment
        {
            get
            {
                // Reads the related appointment by association name and role, which must match the
                // model exactly. Value can be null when nothing is related or the appointment has
                // not been loaded into the context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTSchedulerContent_FASTAppointment", "FASTAppointment").Value;
            }
            // Assigning an appointment sets the relationship; assigning null removes it from this
            // side.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTSchedulerContent_FASTAppointment", "FASTAppointment").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<daltebex.DABOEF.FASTAppointment> FASTAppointmentReference
        {
            get
            {
                // Returns the EntityReference wrapper, which gives Load, IsLoaded and EntityKey
                // without reading Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTSchedulerContent_FASTAppointment", "FASTAppointment");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is connected through
                // InitializeRelatedReference, the route a DataContract-deserialized reference
                // takes back into this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTSchedulerContent_FASTAppointment", "FASTAppointment", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
