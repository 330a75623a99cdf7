/*
 * Maps one row of the MDComplianceRuleField entity onto an Entity Framework EntityObject so that
 * an object context can track it, save it and serialize it. The factory fills the three
 * non-nullable columns through the setters, so the usual change reports fire, and the two
 * timestamps stay null. Each scalar setter follows the same sequence: partial hook, tracker
 * report, store, tracker report, partial hook. Two navigation properties both lead to
 * MDComplianceField and are told apart only by the relationship names they pass to the
 * relationship manager.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace daltebex.DABOEF
{
        /// <summary>
	/// Entity object for MDComplianceRuleField
	/// </summary>
    [Serializable]
	[EdmEntityType(NamespaceName="wbDBModel", Name="MDComplianceRuleField")]
	[DataContract(IsReference=true)]

	public partial class MDComplianceRuleField : EntityObject
	{
		#region Factory Method

        /// <summary>
		/// Create a new MDComplianceRuleField object.
		/// </summary>
		/// <param name="mDComplianceRuleFieldID">Initial value of MDComplianceRuleFieldID</param>
		/// <param name="fieldOrderNo">Initial value of FieldOrderNo</param>
		/// <param name="siteID">Initial value of SiteID</param>
		public static MDComplianceRuleField CreateMDComplianceRuleField(global::System.Int32 mDComplianceRuleFieldID, global::System.Byte fieldOrderNo, global::System.Int32 siteID)
		{
			// Only the key, the order number and SiteID are required, and both MDComplianceField
			// links start unset.
			MDComplianceRuleField mDComplianceRuleField = new MDComplianceRuleField();
			mDComplianceRuleField.MDComplianceRuleFieldID = mDComplianceRuleFieldID;
			mDComplianceRuleField.FieldOrderNo = fieldOrderNo;
			mDComplianceRuleField.SiteID = siteID;
			return mDComplianceRuleField;
		}
		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// Entity key. The equality guard means reassigning the same number skips the hooks and
		/// tracker reports entirely, while every other setter in this class reports even an
		/// unchanged value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember]
		public global::System.Int32 MDComplianceRuleFieldID
		{
			get
			{
				return _MDComplianceRuleFieldID;
			}
			set
			{
				if (_MDComplianceRuleFieldID != value)
				{
					OnMDComplianceRuleFieldIDChanging(value);
					ReportPropertyChanging("MDComplianceRuleFieldID");
					// The field changes only between the two tracker reports, so listeners
					// notified on Changing still read the old value.
					_MDComplianceRuleFieldID = StructuralObject.SetValidValue(value, "MDComplianceRuleFieldID");
					ReportPropertyChanged("MDComplianceRuleFieldID");
					OnMDComplianceRuleFieldIDChanged();
				}
			}
		}
		private global::System.Int32 _MDComplianceRuleFieldID;
		partial void OnMDComplianceRuleFieldIDChanging(global::System.Int32 value);
		partial void OnMDComplianceRuleFieldIDChanged();
	
		/// <summary>
		/// A byte, so order numbers range from 0 to 255; nothing here keeps them unique or gap-free
		/// across rows.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.Byte FieldOrderNo
		{
			get
			{
				return _FieldOrderNo;
			}
			set
			{
				OnFieldOrderNoChanging(value);
				ReportPropertyChanging("FieldOrderNo");
				_FieldOrderNo = StructuralObject.SetValidValue(value, "FieldOrderNo");
				ReportPropertyChanged("FieldOrderNo");
				OnFieldOrderNoChanged();
			}
		}
		private global::System.Byte _FieldOrderNo;
		partial void OnFieldOrderNoChanging(global::System.Byte value);
		partial void OnFieldOrderNoChanged();
	
		/// <summary>
		/// Nullable and not set by the factory, so it stays null until assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public Nullable<global::System.DateTime> DateTimeAdded
		{
			get
			{
				return _DateTimeAdded;
			}
			set
			{
				OnDateTimeAddedChanging(value);
				ReportPropertyChanging("DateTimeAdded");
				_DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
				ReportPropertyChanged("DateTimeAdded");
				OnDateTimeAddedChanged();
			}
		}
		private Nullable<global::System.DateTime> _DateTimeAdded;
		partial void OnDateTimeAddedChanging(Nullable<global::System.DateTime> value);
		partial void OnDateTimeAddedChanged();
	
		/// <summary>
		/// Nothing in this class updates it when other properties change; callers must assign it
		/// themselves.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public Nullable<global::System.DateTime> DateTimeUpdated
		{
			get
			{
				return _DateTimeUpdated;
			}
			set
			{
				OnDateTimeUpdatedChanging(value);
				ReportPropertyChanging("DateTimeUpdated");
				_DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
				ReportPropertyChanged("DateTimeUpdated");
				OnDateTimeUpdatedChanged();
			}
		}
		private Nullable<global::System.DateTime> _DateTimeUpdated;
		partial void OnDateTimeUpdatedChanging(Nullable<global::System.DateTime> value);
		partial void OnDateTimeUpdatedChanged();
	
		/// <summary>
		/// Required by the factory; setting it never touches either related MDComplianceField.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.Int32 SiteID
		{
			get
			{
				return _SiteID;
			}
			set
			{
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

		#endregion

		#region Navigation Properties
	
		/// <summary>
		/// First of two links to MDComplianceField; this one uses the relationship whose name ends
		/// in MDComplianceFieldID.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember]
		[EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldID", "MDComplianceField")]
		public MDComplianceField MDComplianceField
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldID", "MDComplianceField").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldID", "MDComplianceField").Value = value;
			}
		}
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<MDComplianceField> MDComplianceFieldReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldID", "MDComplianceField");
			}
			set
			{
				// Null is ignored, which leaves the current reference in place.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldID", "MDComplianceField", value);
				}
			}
		}
	
		/// <summary>
		/// Second link to the same entity type, bound to the relationship ending in
		/// MDComplianceFieldIDLookup. Both links use the role name MDComplianceField, so the
		/// relationship name string alone decides which link is read or written, and swapping the
		/// two strings would silently cross the links.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember]
		[EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldIDLookup", "MDComplianceField")]
		public MDComplianceField MDComplianceField1
		{
			get
			{
				// Returns null when no entity is attached through this relationship or it has not
				// been loaded.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldIDLookup", "MDComplianceField").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldIDLookup", "MDComplianceField").Value = value;
			}
		}
		/// <summary>
		/// Exposes the EntityReference for this second link, so it can be loaded or inspected
		/// separately from the first.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<MDComplianceField> MDComplianceField1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldIDLookup", "MDComplianceField");
			}
			set
			{
				// As with the first link, a null assignment leaves the existing reference
				// untouched.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldIDLookup", "MDComplianceField", value);
				}
			}
		}

		#endregion
	}
}
