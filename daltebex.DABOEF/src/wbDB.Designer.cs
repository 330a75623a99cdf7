namespace daltebex.DABOEF
{
	using System;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Data.Metadata.Edm;
	using System.Data.EntityClient;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="WelleviaLog")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class WelleviaLog : EntityObject
	{
		/// <summary>
		/// Create a new WelleviaLog object.
		/// </summary>
		/// <param name="welleviaLogID">Initial value of the WelleviaLogID property.</param>
		/// <param name="versionNo">Initial value of the VersionNo property.</param>
		/// <param name="claSysID">Initial value of the ClaSysID property.</param>
		/// <param name="siteID">Initial value of the SiteID property.</param>
		public static WelleviaLog CreateWelleviaLog(global::System.Int64 welleviaLogID, global::System.String versionNo, global::System.Int32 claSysID, global::System.Int32 siteID)
		{
			WelleviaLog welleviaLog = new WelleviaLog();
			welleviaLog.WelleviaLogID = welleviaLogID;
			welleviaLog.VersionNo = versionNo;
			welleviaLog.ClaSysID = claSysID;
			welleviaLog.SiteID = siteID;
			return welleviaLog;
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int64 WelleviaLogID
		{
			get
			{
				return _WelleviaLogID;
			}
			set
			{
				if (_WelleviaLogID != value)
				{
					OnWelleviaLogIDChanging(value);
					ReportPropertyChanging("WelleviaLogID");
					_WelleviaLogID = StructuralObject.SetValidValue(value, "WelleviaLogID");
					ReportPropertyChanged("WelleviaLogID");
					OnWelleviaLogIDChanged();
				}
			}
		}
		private global::System.Int64 _WelleviaLogID = default(global::System.Int64);
		partial void OnWelleviaLogIDChanging(global::System.Int64 value);
		partial void OnWelleviaLogIDChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String VersionNo
		{
			get
			{
				return _VersionNo;
			}
			set
			{
				OnVersionNoChanging(value);
				ReportPropertyChanging("VersionNo");
				_VersionNo = StructuralObject.SetValidValue(value, false, "VersionNo");
				ReportPropertyChanged("VersionNo");
				OnVersionNoChanged();
			}
		}
		private global::System.String _VersionNo;
		partial void OnVersionNoChanging(global::System.String value);
		partial void OnVersionNoChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ClaSysID
		{
			get
			{
				return _ClaSysID;
			}
			set
			{
				OnClaSysIDChanging(value);
				ReportPropertyChanging("ClaSysID");
				_ClaSysID = StructuralObject.SetValidValue(value, "ClaSysID");
				ReportPropertyChanged("ClaSysID");
				OnClaSysIDChanged();
			}
		}
		private global::System.Int32 _ClaSysID = default(global::System.Int32);
		partial void OnClaSysIDChanging(global::System.Int32 value);
		partial void OnClaSysIDChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Action
		{
			get
			{
				return _Action;
			}
			set
			{
				OnActionChanging(value);
				ReportPropertyChanging("Action");
				_Action = StructuralObject.SetValidValue(value, true, "Action");
				ReportPropertyChanged("Action");
				OnActionChanged();
			}
		}
		private global::System.String _Action;
		partial void OnActionChanging(global::System.String value);
		partial void OnActionChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Barcode1
		{
			get
			{
				return _Barcode1;
			}
			set
			{
				OnBarcode1Changing(value);
				ReportPropertyChanging("Barcode1");
				_Barcode1 = StructuralObject.SetValidValue(value, true, "Barcode1");
				ReportPropertyChanged("Barcode1");
				OnBarcode1Changed();
			}
		}
		private global::System.String _Barcode1;
		partial void OnBarcode1Changing(global::System.String value);
		partial void OnBarcode1Changed();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Barcode2
		{
			get
			{
				return _Barcode2;
			}
			set
			{
				OnBarcode2Changing(value);
				ReportPropertyChanging("Barcode2");
				_Barcode2 = StructuralObject.SetValidValue(value, true, "Barcode2");
				ReportPropertyChanged("Barcode2");
				OnBarcode2Changed();
			}
		}
		private global::System.String _Barcode2;
		partial void OnBarcode2Changing(global::System.String value);
		partial void OnBarcode2Changed();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Barcode3
		{
			get
			{
				return _Barcode3;
			}
			set
			{
				OnBarcode3Changing(value);
				ReportPropertyChanging("Barcode3");
				_Barcode3 = StructuralObject.SetValidValue(value, true, "Barcode3");
				ReportPropertyChanged("Barcode3");
				OnBarcode3Changed();
			}
		}
		private global::System.String _Barcode3;
		partial void OnBarcode3Changing(global::System.String value);
		partial void OnBarcode3Changed();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> ProcessStatus
		{
			get
			{
				return _ProcessStatus;
			}
			set
			{
				OnProcessStatusChanging(value);
				ReportPropertyChanging("ProcessStatus");
				_ProcessStatus = StructuralObject.SetValidValue(value, "ProcessStatus");
				ReportPropertyChanged("ProcessStatus");
				OnProcessStatusChanged();
			}
		}
		private Nullable<global::System.Int32> _ProcessStatus;
		partial void OnProcessStatusChanging(Nullable<global::System.Int32> value);
		partial void OnProcessStatusChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String BatchNumber
		{
			get
			{
				return _BatchNumber;
			}
			set
			{
				OnBatchNumberChanging(value);
				ReportPropertyChanging("BatchNumber");
				_BatchNumber = StructuralObject.SetValidValue(value, true, "BatchNumber");
				ReportPropertyChanged("BatchNumber");
				OnBatchNumberChanged();
			}
		}
		private global::System.String _BatchNumber;
		partial void OnBatchNumberChanging(global::System.String value);
		partial void OnBatchNumberChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ImportedFrom
		{
			get
			{
				return _ImportedFrom;
			}
			set
			{
				OnImportedFromChanging(value);
				ReportPropertyChanging("ImportedFrom");
				_ImportedFrom = StructuralObject.SetValidValue(value, true, "ImportedFrom");
				ReportPropertyChanged("ImportedFrom");
				OnImportedFromChanged();
			}
		}
		private global::System.String _ImportedFrom;
		partial void OnImportedFromChanging(global::System.String value);
		partial void OnImportedFromChanged();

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
				OnSiteIDChanging(value);
				ReportPropertyChanging("SiteID");
				_SiteID = StructuralObject.SetValidValue(value, "SiteID");
				ReportPropertyChanged("SiteID");
				OnSiteIDChanged();
			}
		}
		private global::System.Int32 _SiteID = default(global::System.Int32);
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
				return StructuralObject.GetValidValue(_Concurrency);
			}
			set
			{
				OnConcurrencyChanging(value);
				ReportPropertyChanging("Concurrency");
				_Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
				ReportPropertyChanged("Concurrency");
				OnConcurrencyChanged();
			}
		}
		private global::System.Byte[] _Concurrency;
		partial void OnConcurrencyChanging(global::System.Byte[] value);
		partial void OnConcurrencyChanged();
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="XLog")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class XLog : EntityObject
	{
		/// <summary>
		/// Create a new XLog object.
		/// </summary>
		/// <param name="xLogID">Initial value of the XLogID property.</param>
		/// <param name="processID">Initial value of the ProcessID property.</param>
		/// <param name="rowNumber">Initial value of the RowNumber property.</param>
		/// <param name="eWSeverity">Initial value of the EWSeverity property.</param>
		/// <param name="siteID">Initial value of the SiteID property.</param>
		public static XLog CreateXLog(global::System.Int64 xLogID, global::System.Int32 processID, global::System.Int64 rowNumber, global::System.Int32 eWSeverity, global::System.Int32 siteID)
		{
			XLog xLog = new XLog();
			xLog.XLogID = xLogID;
			xLog.ProcessID = processID;
			xLog.RowNumber = rowNumber;
			xLog.EWSeverity = eWSeverity;
			xLog.SiteID = siteID;
			return xLog;
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int64 XLogID
		{
			get
			{
				return _XLogID;
			}
			set
			{
				if (_XLogID != value)
				{
					OnXLogIDChanging(value);
					ReportPropertyChanging("XLogID");
					_XLogID = StructuralObject.SetValidValue(value, "XLogID");
					ReportPropertyChanged("XLogID");
					OnXLogIDChanged();
				}
			}
		}
		private global::System.Int64 _XLogID = default(global::System.Int64);
		partial void OnXLogIDChanging(global::System.Int64 value);
		partial void OnXLogIDChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ProcessID
		{
			get
			{
				return _ProcessID;
			}
			set
			{
				OnProcessIDChanging(value);
				ReportPropertyChanging("ProcessID");
				_ProcessID = StructuralObject.SetValidValue(value, "ProcessID");
				ReportPropertyChanged("ProcessID");
				OnProcessIDChanged();
			}
		}
		private global::System.Int32 _ProcessID = default(global::System.Int32);
		partial void OnProcessIDChanging(global::System.Int32 value);
		partial void OnProcessIDChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ProcessAction
		{
			get
			{
				return _ProcessAction;
			}
			set
			{
				OnProcessActionChanging(value);
				ReportPropertyChanging("ProcessAction");
				_ProcessAction = StructuralObject.SetValidValue(value, true, "ProcessAction");
				ReportPropertyChanged("ProcessAction");
				OnProcessActionChanged();
			}
		}
		private global::System.String _ProcessAction;
		partial void OnProcessActionChanging(global::System.String value);
		partial void OnProcessActionChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ProcessDescription
		{
			get
			{
				return _ProcessDescription;
			}
			set
			{
				OnProcessDescriptionChanging(value);
				ReportPropertyChanging("ProcessDescription");
				_ProcessDescription = StructuralObject.SetValidValue(value, true, "ProcessDescription");
				ReportPropertyChanged("ProcessDescription");
				OnProcessDescriptionChanged();
			}
		}
		private global::System.String _ProcessDescription;
		partial void OnProcessDescriptionChanging(global::System.String value);
		partial void OnProcessDescriptionChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> ProcessDate
		{
			get
			{
				return _ProcessDate;
			}
			set
			{
				OnProcessDateChanging(value);
				ReportPropertyChanging("ProcessDate");
				_ProcessDate = StructuralObject.SetValidValue(value, "ProcessDate");
				ReportPropertyChanged("ProcessDate");
				OnProcessDateChanged();
			}
		}
		private Nullable<global::System.DateTime> _ProcessDate;
		partial void OnProcessDateChanging(Nullable<global::System.DateTime> value);
		partial void OnProcessDateChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.TimeSpan> ProcessStartTime
		{
			get
			{
				return _ProcessStartTime;
			}
			set
			{
				OnProcessStartTimeChanging(value);
				ReportPropertyChanging("ProcessStartTime");
				_ProcessStartTime = StructuralObject.SetValidValue(value, "ProcessStartTime");
				ReportPropertyChanged("ProcessStartTime");
				OnProcessStartTimeChanged();
			}
		}
		private Nullable<global::System.TimeSpan> _ProcessStartTime;
		partial void OnProcessStartTimeChanging(Nullable<global::System.TimeSpan> value);
		partial void OnProcessStartTimeChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.TimeSpan> ProcessEndTime
		{
			get
			{
				return _ProcessEndTime;
			}
			set
			{
				OnProcessEndTimeChanging(value);
				ReportPropertyChanging("ProcessEndTime");
				_ProcessEndTime = StructuralObject.SetValidValue(value, "ProcessEndTime");
				ReportPropertyChanged("ProcessEndTime");
				OnProcessEndTimeChanged();
			}
		}
		private Nullable<global::System.TimeSpan> _ProcessEndTime;
		partial void OnProcessEndTimeChanging(Nullable<global::System.TimeSpan> value);
		partial void OnProcessEndTimeChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ProcessDuration
		{
			get
			{
				return _ProcessDuration;
			}
			set
			{
				OnProcessDurationChanging(value);
				ReportPropertyChanging("ProcessDuration");
				_ProcessDuration = StructuralObject.SetValidValue(value, true, "ProcessDuration");
				ReportPropertyChanged("ProcessDuration");
				OnProcessDurationChanged();
			}
		}
		private global::System.String _ProcessDuration;
		partial void OnProcessDurationChanging(global::System.String value);
		partial void OnProcessDurationChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int64 RowNumber
		{
			get
			{
				return _RowNumber;
			}
			set
			{
				OnRowNumberChanging(value);
				ReportPropertyChanging("RowNumber");
				_RowNumber = StructuralObject.SetValidValue(value, "RowNumber");
				ReportPropertyChanged("RowNumber");
				OnRowNumberChanged();
			}
		}
		private global::System.Int64 _RowNumber = default(global::System.Int64);
		partial void OnRowNumberChanging(global::System.Int64 value);
		partial void OnRowNumberChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String RowName
		{
			get
			{
				return _RowName;
			}
			set
			{
				OnRowNameChanging(value);
				ReportPropertyChanging("RowName");
				_RowName = StructuralObject.SetValidValue(value, true, "RowName");
				ReportPropertyChanged("RowName");
				OnRowNameChanged();
			}
		}
		private global::System.String _RowName;
		partial void OnRowNameChanging(global::System.String value);
		partial void OnRowNameChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String RowValue
		{
			get
			{
				return _RowValue;
			}
			set
			{
				OnRowValueChanging(value);
				ReportPropertyChanging("RowValue");
				_RowValue = StructuralObject.SetValidValue(value, true, "RowValue");
				ReportPropertyChanged("RowValue");
				OnRowValueChanged();
			}
		}
		private global::System.String _RowValue;
		partial void OnRowValueChanging(global::System.String value);
		partial void OnRowValueChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 EWSeverity
		{
			get
			{
				return _EWSeverity;
			}
			set
			{
				OnEWSeverityChanging(value);
				ReportPropertyChanging("EWSeverity");
				_EWSeverity = StructuralObject.SetValidValue(value, "EWSeverity");
				ReportPropertyChanged("EWSeverity");
				OnEWSeverityChanged();
			}
		}
		private global::System.Int32 _EWSeverity = default(global::System.Int32);
		partial void OnEWSeverityChanging(global::System.Int32 value);
		partial void OnEWSeverityChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String EWMessage
		{
			get
			{
				return _EWMessage;
			}
			set
			{
				OnEWMessageChanging(value);
				ReportPropertyChanging("EWMessage");
				_EWMessage = StructuralObject.SetValidValue(value, true, "EWMessage");
				ReportPropertyChanged("EWMessage");
				OnEWMessageChanged();
			}
		}
		private global::System.String _EWMessage;
		partial void OnEWMessageChanging(global::System.String value);
		partial void OnEWMessageChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String EWData
		{
			get
			{
				return _EWData;
			}
			set
			{
				OnEWDataChanging(value);
				ReportPropertyChanging("EWData");
				_EWData = StructuralObject.SetValidValue(value, true, "EWData");
				ReportPropertyChanged("EWData");
				OnEWDataChanged();
			}
		}
		private global::System.String _EWData;
		partial void OnEWDataChanging(global::System.String value);
		partial void OnEWDataChanged();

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
				OnSiteIDChanging(value);
				ReportPropertyChanging("SiteID");
				_SiteID = StructuralObject.SetValidValue(value, "SiteID");
				ReportPropertyChanged("SiteID");
				OnSiteIDChanged();
			}
		}
		private global::System.Int32 _SiteID = default(global::System.Int32);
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
				return StructuralObject.GetValidValue(_Concurrency);
			}
			set
			{
				OnConcurrencyChanging(value);
				ReportPropertyChanging("Concurrency");
				_Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
				ReportPropertyChanged("Concurrency");
				OnConcurrencyChanged();
			}
		}
		private global::System.Byte[] _Concurrency;
		partial void OnConcurrencyChanging(global::System.Byte[] value);
		partial void OnConcurrencyChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String SchedulerID
		{
			get
			{
				return _SchedulerID;
			}
			set
			{
				OnSchedulerIDChanging(value);
				ReportPropertyChanging("SchedulerID");
				_SchedulerID = StructuralObject.SetValidValue(value, true, "SchedulerID");
				ReportPropertyChanged("SchedulerID");
				OnSchedulerIDChanged();
			}
		}
		private global::System.String _SchedulerID;
		partial void OnSchedulerIDChanging(global::System.String value);
		partial void OnSchedulerIDChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String IterationInfo
		{
			get
			{
				return _IterationInfo;
			}
			set
			{
				OnIterationInfoChanging(value);
				ReportPropertyChanging("IterationInfo");
				_IterationInfo = StructuralObject.SetValidValue(value, true, "IterationInfo");
				ReportPropertyChanged("IterationInfo");
				OnIterationInfoChanged();
			}
		}
		private global::System.String _IterationInfo;
		partial void OnIterationInfoChanging(global::System.String value);
		partial void OnIterationInfoChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> DateTimeLogged
		{
			get
			{
				return _DateTimeLogged;
			}
			set
			{
				OnDateTimeLoggedChanging(value);
				ReportPropertyChanging("DateTimeLogged");
				_DateTimeLogged = StructuralObject.SetValidValue(value, "DateTimeLogged");
				ReportPropertyChanged("DateTimeLogged");
				OnDateTimeLoggedChanged();
			}
		}
		private Nullable<global::System.DateTime> _DateTimeLogged;
		partial void OnDateTimeLoggedChanging(Nullable<global::System.DateTime> value);
		partial void OnDateTimeLoggedChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> ProductID
		{
			get
			{
				return _ProductID;
			}
			set
			{
				OnProductIDChanging(value);
				ReportPropertyChanging("ProductID");
				_ProductID = StructuralObject.SetValidValue(value, "ProductID");
				ReportPropertyChanged("ProductID");
				OnProductIDChanged();
			}
		}
		private Nullable<global::System.Int32> _ProductID;
		partial void OnProductIDChanging(Nullable<global::System.Int32> value);
		partial void OnProductIDChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ComponentName
		{
			get
			{
				return _ComponentName;
			}
			set
			{
				OnComponentNameChanging(value);
				ReportPropertyChanging("ComponentName");
				_ComponentName = StructuralObject.SetValidValue(value, true, "ComponentName");
				ReportPropertyChanged("ComponentName");
				OnComponentNameChanged();
			}
		}
		private global::System.String _ComponentName;
		partial void OnComponentNameChanging(global::System.String value);
		partial void OnComponentNameChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String MachineName
		{
			get
			{
				return _MachineName;
			}
			set
			{
				OnMachineNameChanging(value);
				ReportPropertyChanging("MachineName");
				_MachineName = StructuralObject.SetValidValue(value, true, "MachineName");
				ReportPropertyChanged("MachineName");
				OnMachineNameChanged();
			}
		}
		private global::System.String _MachineName;
		partial void OnMachineNameChanging(global::System.String value);
		partial void OnMachineNameChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String UserName
		{
			get
			{
				return _UserName;
			}
			set
			{
				OnUserNameChanging(value);
				ReportPropertyChanging("UserName");
				_UserName = StructuralObject.SetValidValue(value, true, "UserName");
				ReportPropertyChanged("UserName");
				OnUserNameChanged();
			}
		}
		private global::System.String _UserName;
		partial void OnUserNameChanging(global::System.String value);
		partial void OnUserNameChanged();
	}
}
