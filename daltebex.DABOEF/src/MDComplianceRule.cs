/*
 * Maps one row of the MDComplianceRule entity in the wbDBModel model onto an Entity Framework
 * EntityObject, so that an object context can track it, save it and serialize it. The static
 * factory fills the non-nullable columns through the public setters, so they raise the same change
 * notifications as later edits do. Each scalar setter calls its Changing hook, reports the change
 * to the tracker, stores the value and then calls its Changed hook, in that order. The two
 * navigation properties keep no fields of their own: they read and write links held by the
 * relationship manager that EntityObject supplies.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace daltebex.DABOEF
{
        /// <summary>
	/// Entity object for MDComplianceRule
	/// </summary>
    [Serializable]
	[EdmEntityType(NamespaceName="wbDBModel", Name="MDComplianceRule")]
	[DataContract(IsReference=true)]

	public partial class MDComplianceRule : EntityObject
	{
		#region Factory Method

        /// <summary>
		/// Create a new MDComplianceRule object.
		/// </summary>
		/// <param name="mDComplianceRuleID">Initial value of MDComplianceRuleID</param>
		/// <param name="requiredOption">Initial value of RequiredOption</param>
		/// <param name="errorMask">Initial value of ErrorMask</param>
		/// <param name="warningMask">Initial value of WarningMask</param>
		/// <param name="siteID">Initial value of SiteID</param>
		public static MDComplianceRule CreateMDComplianceRule(global::System.Int32 mDComplianceRuleID, global::System.Byte requiredOption, global::System.Int32 errorMask, global::System.Int32 warningMask, global::System.Int32 siteID)
		{
			// Values go through the property setters rather than the backing fields so that change
			// tracking sees them. DateTimeAdded and DateTimeUpdated are left null, and both
			// navigation references stay unset until they are assigned.
			MDComplianceRule mDComplianceRule = new MDComplianceRule();
			mDComplianceRule.MDComplianceRuleID = mDComplianceRuleID;
			mDComplianceRule.RequiredOption = requiredOption;
			mDComplianceRule.ErrorMask = errorMask;
			mDComplianceRule.WarningMask = warningMask;
			mDComplianceRule.SiteID = siteID;
			return mDComplianceRule;
		}
		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// Entity key. Unlike the other setters, this one compares first, so assigning the current
		/// value, such as 5 over 5, raises no hooks and reports nothing to the tracker.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember]
		public global::System.Int32 MDComplianceRuleID
		{
			get
			{
				return _MDComplianceRuleID;
			}
			set
			{
				if (_MDComplianceRuleID != value)
				{
					// The hook runs before ReportPropertyChanging, so an implementation in another
					// part of this partial class sees the incoming value while the field still
					// holds the old one.
					OnMDComplianceRuleIDChanging(value);
					ReportPropertyChanging("MDComplianceRuleID");
					_MDComplianceRuleID = StructuralObject.SetValidValue(value, "MDComplianceRuleID");
					ReportPropertyChanged("MDComplianceRuleID");
					OnMDComplianceRuleIDChanged();
				}
			}
		}
		private global::System.Int32 _MDComplianceRuleID;
		/// <summary>
		/// Partial hooks; when no other part of the class implements them, calls to them do
		/// nothing.
		/// </summary>
		partial void OnMDComplianceRuleIDChanging(global::System.Int32 value);
		partial void OnMDComplianceRuleIDChanged();
	
		/// <summary>
		/// A byte column, so only values from 0 to 255 fit. There is no equality check, so
		/// assigning the same value still reports a change.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.Byte RequiredOption
		{
			get
			{
				return _RequiredOption;
			}
			set
			{
				OnRequiredOptionChanging(value);
				ReportPropertyChanging("RequiredOption");
				_RequiredOption = StructuralObject.SetValidValue(value, "RequiredOption");
				ReportPropertyChanged("RequiredOption");
				OnRequiredOptionChanged();
			}
		}
		private global::System.Byte _RequiredOption;
		partial void OnRequiredOptionChanging(global::System.Byte value);
		partial void OnRequiredOptionChanged();
	
		/// <summary>
		/// Stored and reported as a plain int; nothing in this class reads or combines its bits.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.Int32 ErrorMask
		{
			get
			{
				return _ErrorMask;
			}
			set
			{
				OnErrorMaskChanging(value);
				ReportPropertyChanging("ErrorMask");
				_ErrorMask = StructuralObject.SetValidValue(value, "ErrorMask");
				ReportPropertyChanged("ErrorMask");
				OnErrorMaskChanged();
			}
		}
		private global::System.Int32 _ErrorMask;
		partial void OnErrorMaskChanging(global::System.Int32 value);
		partial void OnErrorMaskChanged();
	
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.Int32 WarningMask
		{
			get
			{
				return _WarningMask;
			}
			set
			{
				OnWarningMaskChanging(value);
				ReportPropertyChanging("WarningMask");
				_WarningMask = StructuralObject.SetValidValue(value, "WarningMask");
				ReportPropertyChanged("WarningMask");
				OnWarningMaskChanged();
			}
		}
		private global::System.Int32 _WarningMask;
		partial void OnWarningMaskChanging(global::System.Int32 value);
		partial void OnWarningMaskChanged();
	
		/// <summary>
		/// Nullable and not set by the factory, so a new object keeps null until a caller assigns a
		/// time; nothing here fills it automatically.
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
		/// Also left null by the factory, and changing other properties does not update it.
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
		/// Required by the factory; nothing here ties its value to the related entities.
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
		/// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking into the related
		/// entity. DataMember lets the data contract serializer include it, and IsReference=true on
		/// the class preserves shared references and cycles.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember]
		[EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDComplianceRule_MDComplianceField_MDComplianceFieldID", "MDComplianceField")]
		public MDComplianceField MDComplianceField
		{
			get
			{
				// Value is the related object the relationship manager currently holds; it is null
				// when nothing is attached or the reference has not been loaded.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRule_MDComplianceField_MDComplianceFieldID", "MDComplianceField").Value;
			}
			// Assigning Value replaces the link under this relationship name. The relationship and
			// role strings must match the model exactly, including the wbDBModel prefix, or the
			// lookup fails.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRule_MDComplianceField_MDComplianceFieldID", "MDComplianceField").Value = value;
			}
		}
		/// <summary>
		/// Exposes the EntityReference itself, for example to load it or read its key, rather than
		/// only the related object.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<MDComplianceField> MDComplianceFieldReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRule_MDComplianceField_MDComplianceFieldID", "MDComplianceField");
			}
			set
			{
				// A null assignment is ignored, so the existing link is kept. A non-null reference
				// is registered with the relationship manager through InitializeRelatedReference
				// instead of having its Value copied.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDComplianceField>("wbDBModel.FK_MDComplianceRule_MDComplianceField_MDComplianceFieldID", "MDComplianceField", value);
				}
			}
		}
	
		/// <summary>
		/// Same pattern as MDComplianceField, but through the relationship whose name ends in
		/// MDComplianceLevel, with XTable as the target role.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember]
		[EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDComplianceRule_XTable_MDComplianceLevel", "XTable")]
		public XTable XTable
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_MDComplianceRule_XTable_MDComplianceLevel", "XTable").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_MDComplianceRule_XTable_MDComplianceLevel", "XTable").Value = value;
			}
		}
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<XTable> XTableReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_MDComplianceRule_XTable_MDComplianceLevel", "XTable");
			}
			set
			{
				// As above, null assignments are skipped.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<XTable>("wbDBModel.FK_MDComplianceRule_XTable_MDComplianceLevel", "XTable", value);
				}
			}
		}

		#endregion
	}
}
