/*
 * Defines MDSMDL as an Entity Framework entity of the wbDBModel model. It holds a long key, a site
 * ID, a line number, three nullable timestamps, three strings, a byte array named Concurrency and
 * a link to a parent MDSMJob. Every scalar setter wraps the store between ReportPropertyChanging
 * and ReportPropertyChanged, so the owning ObjectContext's change tracker sees each edit, and
 * StructuralObject.SetValidValue checks the value against the column's nullability. The MDSMJob
 * link has no backing field; both navigation members read and write the FK_MDSMDL_MDSMJob
 * association through the RelationshipManager.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace daltebex.DABOEF {
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[Serializable()]
	[EdmEntityType(NamespaceName="wbDBModel", Name="MDSMDL")]
	[DataContract(IsReference=true)]
	public class MDSMDL : EntityObject {
		/// <summary>
		/// Create a new MDSMDL object.
		/// </summary>
		/// <param name="mDSMDLID">Initial value of MDSMDLID.</param>
		/// <param name="siteID">Initial value of SiteID.</param>
		/// <param name="logLineNumber">Initial value of LogLineNumber.</param>
		public static MDSMDL CreateMDSMDL(global::System.Int64 mDSMDLID, global::System.Int32 siteID, global::System.Int32 logLineNumber) {
			// Sets the three non-nullable columns through their property setters, so change
			// notifications run. For example, CreateMDSMDL(0, 5, 12) reports no change for
			// MDSMDLID, because 0 equals the field's default and the key setter skips equal
			// values. SiteID and LogLineNumber report even when the value passed is 0.
			return new MDSMDL() {
				MDSMDLID = mDSMDLID, SiteID = siteID, LogLineNumber = logLineNumber
			};
		}
		#region Primitive Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public global::System.Int64 MDSMDLID {
			get {
				return _MDSMDLID;
			}
			set {
				// Only the key setter compares before writing, so assigning the same key again
				// raises no change events. Any other value goes through the usual changing/changed
				// pair.
				if ((_MDSMDLID != value)) {
					ReportPropertyChanging("MDSMDLID");
					_MDSMDLID = StructuralObject.SetValidValue(value, "MDSMDLID");
					ReportPropertyChanged("MDSMDLID");
				}
			}
		}
		private global::System.Int64 _MDSMDLID;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.DateTime> LineDateTimeUTC {
			get {
				return _LineDateTimeUTC;
			}
			// Non-key setters report a change on every assignment, even when the new value equals
			// the old one.
			set {
				ReportPropertyChanging("LineDateTimeUTC");
				_LineDateTimeUTC = StructuralObject.SetValidValue(value, "LineDateTimeUTC");
				ReportPropertyChanged("LineDateTimeUTC");
			}
		}
		private Nullable<global::System.DateTime> _LineDateTimeUTC;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String FileName {
			get {
				return _FileName;
			}
			set {
				ReportPropertyChanging("FileName");
				// The true argument passes the isNullable flag, so null is accepted here. A string
				// column declared non-nullable would pass false and reject null instead.
				_FileName = StructuralObject.SetValidValue(value, true, "FileName");
				ReportPropertyChanged("FileName");
			}
		}
		private global::System.String _FileName;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String MsgText {
			get {
				return _MsgText;
			}
			set {
				ReportPropertyChanging("MsgText");
				_MsgText = StructuralObject.SetValidValue(value, true, "MsgText");
				ReportPropertyChanged("MsgText");
			}
		}
		private global::System.String _MsgText;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String MsgType {
			get {
				return _MsgType;
			}
			set {
				ReportPropertyChanging("MsgType");
				_MsgType = StructuralObject.SetValidValue(value, true, "MsgType");
				ReportPropertyChanged("MsgType");
			}
		}
		private global::System.String _MsgType;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.DateTime> DateTimeAdded {
			get {
				return _DateTimeAdded;
			}
			set {
				ReportPropertyChanging("DateTimeAdded");
				_DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
				ReportPropertyChanged("DateTimeAdded");
			}
		}
		private Nullable<global::System.DateTime> _DateTimeAdded;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.DateTime> DateTimeUpdated {
			get {
				return _DateTimeUpdated;
			}
			set {
				ReportPropertyChanging("DateTimeUpdated");
				_DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
				ReportPropertyChanged("DateTimeUpdated");
			}
		}
		private Nullable<global::System.DateTime> _DateTimeUpdated;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.Int32 SiteID {
			get {
				return _SiteID;
			}
			set {
				ReportPropertyChanging("SiteID");
				_SiteID = StructuralObject.SetValidValue(value, "SiteID");
				ReportPropertyChanged("SiteID");
			}
		}
		private global::System.Int32 _SiteID;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Byte[] Concurrency {
			get {
				// The byte array is read through GetValidValue rather than returned straight from
				// the field, unlike the other getters.
				return StructuralObject.GetValidValue(_Concurrency);
			}
			set {
				ReportPropertyChanging("Concurrency");
				// Null is accepted for Concurrency because the isNullable flag is true, which
				// matches IsNullable=true in the attribute above.
				_Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
				ReportPropertyChanged("Concurrency");
			}
		}
		private global::System.Byte[] _Concurrency;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.Int32 LogLineNumber {
			get {
				return _LogLineNumber;
			}
			set {
				ReportPropertyChanging("LogLineNumber");
				// LogLineNumber is an int and non-nullable, so this overload takes no nullability
				// flag. The setter still reports a change even if the number is unchanged.
				_LogLineNumber = StructuralObject.SetValidValue(value, "LogLineNumber");
				ReportPropertyChanged("LogLineNumber");
			}
		}
		private global::System.Int32 _LogLineNumber;
		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("wbDBModel", "FK_MDSMDL_MDSMJob", "MDSMJob")]
		public MDSMJob MDSMJob {
			get {
				// Returns the Value of the entity reference named by the association and role
				// strings. If the related MDSMJob has not been loaded or attached, Value is null.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMDL_MDSMJob", "MDSMJob").Value;
			}
			set {
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMDL_MDSMJob", "MDSMJob").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<MDSMJob> MDSMJobReference {
			get {
				// Returns the EntityReference object itself, which callers can use to load or
				// inspect the relationship. The association name must match the
				// EdmRelationshipNavigationProperty attribute on MDSMJob.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMDL_MDSMJob", "MDSMJob");
			}
			set {
				// Assigning null does nothing, so the existing reference stays in place. A
				// non-null value is handed to InitializeRelatedReference to attach it under this
				// association.
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDSMJob>("wbDBModel.FK_MDSMDL_MDSMJob", "MDSMJob", value);
				}
			}
		}
		#endregion
	}
}
