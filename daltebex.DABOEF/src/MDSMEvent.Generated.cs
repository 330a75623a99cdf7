/*
 * Defines MDSMEvent as an Entity Framework entity of the wbDBModel model. It has a long key, a
 * site ID, strings EventSource and EventText, added, updated and event timestamps, a byte array
 * named Concurrency and a link to a parent MDSMJob. Each scalar setter brackets its store with
 * ReportPropertyChanging and ReportPropertyChanged so the ObjectContext tracks the change, and
 * validates nullability through StructuralObject.SetValidValue. The MDSMJob link is reached only
 * through the RelationshipManager under the FK_MDSMEvent_MDSMJob association.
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
	[EdmEntityType(NamespaceName="wbDBModel", Name="MDSMEvent")]
	[DataContract(IsReference=true)]
	public class MDSMEvent : EntityObject {
		/// <summary>
		/// Create a new MDSMEvent object.
		/// </summary>
		/// <param name="mDSMEventID">Initial value of MDSMEventID.</param>
		/// <param name="siteID">Initial value of SiteID.</param>
		public static MDSMEvent CreateMDSMEvent(global::System.Int64 mDSMEventID, global::System.Int32 siteID) {
			// Sets only the two non-nullable columns; every other property starts as null. A key
			// of 0 leaves MDSMEventID unreported, since the key setter skips values equal to the
			// current one.
			return new MDSMEvent() {
				MDSMEventID = mDSMEventID, SiteID = siteID
			};
		}
		#region Primitive Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public global::System.Int64 MDSMEventID {
			get {
				return _MDSMEventID;
			}
			set {
				// The equality check limits key change events to real changes. Non-key setters
				// below report on every assignment.
				if ((_MDSMEventID != value)) {
					ReportPropertyChanging("MDSMEventID");
					_MDSMEventID = StructuralObject.SetValidValue(value, "MDSMEventID");
					ReportPropertyChanged("MDSMEventID");
				}
			}
		}
		private global::System.Int64 _MDSMEventID;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String EventSource {
			get {
				return _EventSource;
			}
			set {
				ReportPropertyChanging("EventSource");
				// Passing true lets EventSource hold null, which matches IsNullable=true in its
				// attribute.
				_EventSource = StructuralObject.SetValidValue(value, true, "EventSource");
				ReportPropertyChanged("EventSource");
			}
		}
		private global::System.String _EventSource;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String EventText {
			get {
				return _EventText;
			}
			set {
				ReportPropertyChanging("EventText");
				_EventText = StructuralObject.SetValidValue(value, true, "EventText");
				ReportPropertyChanged("EventText");
			}
		}
		private global::System.String _EventText;
		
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
				// A nullable DateTime is stored as given. Null is allowed, and no conversion or
				// time zone adjustment happens here.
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
				// Reads the array through GetValidValue, unlike the other getters, which return
				// their field directly.
				return StructuralObject.GetValidValue(_Concurrency);
			}
			set {
				ReportPropertyChanging("Concurrency");
				// The isNullable flag is true, so a null array is stored without error.
				_Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
				ReportPropertyChanged("Concurrency");
			}
		}
		private global::System.Byte[] _Concurrency;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.DateTime> EventDateTimeUTC {
			get {
				return _EventDateTimeUTC;
			}
			set {
				ReportPropertyChanging("EventDateTimeUTC");
				// The setter only stores the value; it does not check or convert the DateTime's
				// Kind.
				_EventDateTimeUTC = StructuralObject.SetValidValue(value, "EventDateTimeUTC");
				ReportPropertyChanged("EventDateTimeUTC");
			}
		}
		private Nullable<global::System.DateTime> _EventDateTimeUTC;
		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("wbDBModel", "FK_MDSMEvent_MDSMJob", "MDSMJob")]
		public MDSMJob MDSMJob {
			get {
				// Reads the related MDSMJob through the reference's Value, which is null when no
				// job is loaded or attached.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMEvent_MDSMJob", "MDSMJob").Value;
			}
			set {
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMEvent_MDSMJob", "MDSMJob").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<MDSMJob> MDSMJobReference {
			get {
				// Gives access to the EntityReference for loading or inspecting the job link. The
				// association and role strings must match the ones used by the MDSMJob property.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMEvent_MDSMJob", "MDSMJob");
			}
			set {
				// A null assignment is ignored, so the current reference survives. Only a non-null
				// reference is passed to InitializeRelatedReference.
				if ((value != null)) {
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDSMJob>("wbDBModel.FK_MDSMEvent_MDSMJob", "MDSMJob", value);
				}
			}
		}
		#endregion
	}
}
