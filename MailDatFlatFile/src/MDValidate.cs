/*
 * Checks a Mail.dat file set against the compliance rules stored for its version. A constructor
 * stores a file path or an open stream, the options, and a database context. Run calls
 * PrepareForValidation, which resets state, opens the set if needed and reads the version, and
 * then calls ValidateDataCompliance. That method builds cross-file key tables with ReadFKValues,
 * reports missing required files, validates every file's rows in parallel, and writes a
 * tab-separated error log into the zip. FKValues, _ValidationHelper and _MsgLogger are shared by
 * all parallel workers, and the version and log path must be set before validation starts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using daltebex.CommonX.Enumerations;
using daltebex.DABOEF;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;
using daltebex.CompressHelper;


namespace MailDatFlatFile
{
	/////////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Validates a Mail.dat file set against the compliance validation data of its version.
	/// </summary>
	public partial class MDValidate : MDProcessBase
	{

		#region Constructors

		/// <summary>
		/// Builds the database context from the server instance, database and model names. Any
		/// exception from that is swallowed, so _wbDBContext stays null and Run later stops with an
		/// error and returns false. The helper is created last because it is handed _MsgLogger from
		/// the base class.
		/// </summary>
		public MDValidate( string mdFilePath, MDOptionsBase options, string modelName, string dbName, string serverInstance )
		{
			this.MaildatFilePath = mdFilePath;
			this._Options = options;
			try
			{
				DbHelperInstance dbHelpharInstance = new DbHelperInstance( serverInstance, dbName, modelName, false );
				_wbDBContext = new wbDBEntities( dbHelpharInstance.EFConnectionStringBuilder( modelName, dbName ) );
			}
			catch
			{
			}
			_ValidationHelper = new ValidationHelper( _MsgLogger );

		}

		/// <summary>
		/// Same as the path constructor, but the caller's logger is passed to the base class, so
		/// all validation messages go to that logger.
		/// </summary>
		public MDValidate( string mdFilePath, MDOptionsBase options, string modelName, string dbName, string serverInstance, MDMessageLogger msgLogger )
			: base( msgLogger )
		{
			this.MaildatFilePath = mdFilePath;
			this._Options = options;
			try
			{
				DbHelperInstance dbHelpharInstance = new DbHelperInstance( serverInstance, dbName, modelName, false );
				_wbDBContext = new wbDBEntities( dbHelpharInstance.EFConnectionStringBuilder( modelName, dbName ) );
			}
			catch
			{
			}
			_ValidationHelper = new ValidationHelper( _MsgLogger );

		}

		/// <summary>
		/// Takes an already opened file set, so PrepareForValidation creates no work folder.
		/// MaildatFilePath stays null, and the log messages in Run use the stream's FilePath
		/// instead.
		/// </summary>
		public MDValidate( MDFileStream mdFile, MDOptionsBase options, string modelName, string dbName, string serverInstance )
		{
			this._Stream = mdFile;
			this._Options = options;
			try
			{
				DbHelperInstance dbHelpharInstance = new DbHelperInstance( serverInstance, dbName, modelName, false );
				_wbDBContext = new wbDBEntities( dbHelpharInstance.EFConnectionStringBuilder( modelName, dbName ) );
			}
			catch
			{
			}
			_ValidationHelper = new ValidationHelper( _MsgLogger );

		}

		/// <summary>
		/// Uses a context supplied by the caller without a try block. If that context is null, Run
		/// stops in the same way as when construction of the context fails.
		/// </summary>
		public MDValidate( MDFileStream mdFile, MDOptionsBase options, wbDBEntities wbDBContext, MDMessageLogger msgLogger )
			: base( msgLogger )
		{
			this._Stream = mdFile;
			this._Options = options;

			this._wbDBContext = wbDBContext;
			_ValidationHelper = new ValidationHelper( _MsgLogger );

		}

		#endregion Constructors

		#region Dispose Stuff

		/// <summary>
		/// Empty override; no resources are released here.
		/// </summary>
		protected override void OnDispose()
		{
		}

		#endregion Dispose Stuff

		#region Facets

		/// <summary>
		/// Key tables for all files. PrepareForValidation replaces it with an empty instance and
		/// ReadFKValues fills it. Row validators read it while files are validated in parallel.
		/// </summary>
		public MailDatFlatFile.Model.ForeignKeys.DependentReferences FKValues { get; private set; }

		protected MDOptionsBase _Options { get; private set; }

		protected MDFileStream _Stream { get; private set; }

		/// <summary>
		/// Set in PrepareForValidation to a ValidationLogs folder under OutputFilesPath.
		/// WriteComplianceValidationErrorsToFile copies each log here, so it must be set before
		/// that method runs.
		/// </summary>
		protected string _ValidationLogFilesPersistentPath { get; private set; }

		protected wbDBEntities _wbDBContext { get; private set; }

		protected ValidationHelper _ValidationHelper { get; private set; }

		public string MaildatFilePath { get; set; }

		#endregion Facets

		#region Methods

		/// <summary>
		/// Must run before ValidateDataCompliance, because it supplies the stream, the version and
		/// the log folder. It returns this so that the two calls can be chained.
		/// </summary>
		protected virtual MDValidate PrepareForValidation()
		{
			// Clearing the counts and log names lets one instance run again without carrying over
			// the errors or files of an earlier run.
			_ValidationHelper.ErrorsCount.Clear();
			FKValues = new MailDatFlatFile.Model.ForeignKeys.DependentReferences();
			this.ValidationLogFileFullNamesList.Clear();
			// The time-stamped name is used only for the work folder, so separate runs extract
			// into separate directories.
			string uniqueName = BuildDateTimeStampedUniqueName( "Validate" );
			this._ValidationLogFilesPersistentPath = Path.Combine( this._Options.OutputFilesPath, "ValidationLogs" );
			// A stream passed to a constructor is reused as it is. Otherwise the Mail.dat file at
			// MaildatFilePath is opened into the new work folder.
			if( _Stream == null )
			{
				string workFolderFullName = Path.Combine( this._Options.WorkPathRoot, uniqueName );
				if( !Directory.Exists( workFolderFullName ) )
					Directory.CreateDirectory( workFolderFullName );
				this._Stream = new MDFileStream().Initialize( this.MaildatFilePath, workFolderFullName );
			}
			// The version from the first HDR row decides which tables and which compliance data
			// the later steps load.
			this.Version = this._Stream.HDR.Read<RowModelHDR>( 0 ).Version;
			return this;
		}

		/// <summary>
		/// Reads every present file once, row by row, into dictionaries keyed by each row's GetPK.
		/// The first row with a given key is kept, and later ones go to the matching _Dups list.
		/// The read order matters: SEG before CSM, CSM before CQT and CCR, and PQT before PDR and
		/// PBC, because each later file looks up values from an earlier one.
		/// </summary>
		public static DependentReferences ReadFKValues( MDFileStream stream, CancellationTokenSource tokenSource )
		{
			DependentReferences dependentReferences = new DependentReferences();

			// All reading is nested under this check, so a set without HDR returns empty key
			// tables.
			if( stream.HDR != null )
			{
				for( int rowIndex = 0; rowIndex < stream.HDR.RowsCount; rowIndex++ )
				{
					// Cancellation is checked on every row, and the OperationCanceledException it
					// throws reaches the catch in Run.
					tokenSource.Token.ThrowIfCancellationRequested();
					RowModelHDR row = stream.HDR.Read<RowModelHDR>( rowIndex );
					// Most fields are copied from the row by field code. The sequence number is
					// converted to long and the revision to int.
					var k = new KeysHDR(rowIndex) {
						FileRecordIndex = rowIndex,
						JobID = row.JobID,
						JobNumber = row[ "1102" ],	// JobNumber
						JobName = row[ "1103" ],	// JobName
						HistoricalSequenceNum = row.HistoricalSequenceNum.ToLongFast(),
						HistoryStatus = row[ "1148" ],
						UserOption = row[ "1152" ],
						SFRCount = row[ "1140" ],
						CCRCount = row[ "1181" ],
						Revision = row["1192"].ToInt(),
						PresentationCategory = row["1154"],
					};
					// HDR keys are collected without a duplicate check, so every header row is
					// kept.
					dependentReferences.HDR.Add( k );
				}

				if( stream.SEG != null )
				{
					for( int rowIndex = 0; rowIndex < stream.SEG.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelSEG row = stream.SEG.Read<RowModelSEG>( rowIndex );
						var k = new KeysSEG( rowIndex )
						{
							FileRecordIndex = rowIndex,
							ClassDefiningPreparation = row.ClassDefiningPreparation,
							FullServiceIndicator = row.FullServiceIndicator,
							PrincipleProcessingCategory = row.PrincipleProcessingCategory,
							SegmentID = row.SegmentID
						};
						k.JobID = row.JobID;
						// With two SEG rows that share a key, row 0 goes into SEG and row 1 goes
						// into SEG_Dups, where it can be reported later.
						if( dependentReferences.SEG.ContainsKey( k.GetPK() ) )
							dependentReferences.SEG_Dups.Add( k );
						else
							dependentReferences.SEG.Add( k.GetPK(), k );
					}
				}

				if( stream.CPT != null )
				{
					for( int rowIndex = 0; rowIndex < stream.CPT.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelCPT row = stream.CPT.Read<RowModelCPT>( rowIndex );
						var k = new KeysCPT( rowIndex )
						{
							FileRecordIndex = rowIndex,
							ComponentID = row.ComponentID
						};
						// Same first-wins rule as SEG, keyed on the component ID.
						if( dependentReferences.CPT.ContainsKey( k.GetPK() ) )
							dependentReferences.CPT_Dups.Add( k );
						else
						dependentReferences.CPT.Add( k.GetPK(), k );
					}
				}
				if( stream.MPA != null )
				{
					for( int rowIndex = 0; rowIndex < stream.MPA.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelMPA row = stream.MPA.Read<RowModelMPA>( rowIndex );
						var k = new KeysMPA( rowIndex )
						{
							FileRecordIndex = rowIndex,
							MailerPostageAccountID = row.MailerPostageAccountID,
							PublicationNumber = row.PublicationNumber,
							PermitNumber = row.PermitNumber,
							PostagePaymentOption = row.PostagePaymentOption,
							PostagePaymentMethod = row.PostagePaymentMethod,
						};
						// MPA keys carry the permit and payment fields that other files'
						// validators look up by account ID.
						if( dependentReferences.MPA.ContainsKey( k.GetPK() ) )
							dependentReferences.MPA_Dups.Add( k );
						else
						dependentReferences.MPA.Add( k.GetPK(), k );
					}
				}

				if( stream.RMS != null )
				{
					for( int rowIndex = 0; rowIndex < stream.RMS.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelRMS row = stream.RMS.Read<RowModelRMS>( rowIndex );
						var k = new KeysRMS( rowIndex );
						k.RMS_ID = row.RMS_ID;
						k.USPSCampaignID = row[ "1009" ];
						// The campaign ID is read by field code rather than through a typed
						// property.
						if( dependentReferences.RMS.ContainsKey( k.GetPK() ) )
							dependentReferences.RMS_Dups.Add( k );
						else
						dependentReferences.RMS.Add( k.GetPK(), k );
					}
				}
				if( stream.CSM != null )
				{
					for( int rowIndex = 0; rowIndex < stream.CSM.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelCSM row = stream.CSM.Read<RowModelCSM>( rowIndex );
						var k = new KeysCSM( rowIndex );
						k.JobID = row.JobID;
						k.SegmentID = row.SegmentID;
						k.ContainerID = row.ContainerID;
						k.ParentContainerID = row.ParentContainerID;
						k.ContainerGroupID = row[ "1102" ];
						k.ContainerLevel = row[ "1104" ];
						k.ContainerDestZip = row[ "1103" ];
						string s = k.ContainerShipDate = row[ "1113" ];
						// An empty date field becomes the current UTC time. A field with a value
						// must be an eight-digit year-month-day string, or ParseExact throws
						// FormatException, which leaves ReadFKValues and is caught in Run.
						k.ContainerShipDateTime = string.IsNullOrEmpty( s ) ? DateTime.UtcNow : DateTime.ParseExact( s, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture );
						s = row[ "1172" ];
						k.ScheduledShipDateTime = string.IsNullOrEmpty( s ) ? DateTime.UtcNow : DateTime.ParseExact( s, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture );
						s = row[ "1184" ];
						k.PSMailingDateTime = string.IsNullOrEmpty( s ) ? DateTime.UtcNow : DateTime.ParseExact( s, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture );
						k.DisplayContainerID = row.DisplayContainerID;
						k.SiblingRefID = row[ "1133" ];
						k.SiblingFlag = row[ "1132" ];
						k.ContainerType = row[ "1005" ];
						k.EntryPoint = row[ "1105" ];
						k.EntryPointFacilityType = row[ "1106" ];
						k.EPDeliveryZip4 = row[ "1168" ];
						// The mail class comes from the container's segment, which is why SEG has
						// to be read first.
						k.MailClass = dependentReferences.SEG[ k.SegmentID ]?.PrincipleProcessingCategory;	// of the container's segment (SEG-1103)
						k.NumberOfPieces = row.NumberOfPieces.ToLongFast();

						if( dependentReferences.CSM.ContainsKey( k.GetPK() ) )
							dependentReferences.CSM_Dups.Add( k );
						else
						dependentReferences.CSM.Add( k.GetPK(), k );
					}
					// Takes the latest of the three dates across all containers. The CCR step
					// below compares this value with a fixed cutoff through
					// ShipDateAfterImplementation.
					dependentReferences.MaxShipDateTime_CSM1113_1184_1172 = new DateTime[] {
						dependentReferences.CSM.Max( c => c.Value.ContainerShipDateTime ),
						dependentReferences.CSM.Max( c => c.Value.ScheduledShipDateTime ),
						dependentReferences.CSM.Max( c => c.Value.PSMailingDateTime )
					}.Max();
				}
				if( stream.MPU != null )
				{
					for( int rowIndex = 0; rowIndex < stream.MPU.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelMPU row = stream.MPU.Read<RowModelMPU>( rowIndex );
						var k = new KeysMPU( rowIndex );
						k.MailPieceUnitClass = row.MailPieceUnitClass;
						k.MailPieceUnitID = row.MailPieceUnitID;
						k.JobID = row.JobID;
						k.SegmentID = row.SegmentID;
						k.ProcessingCategory = row.ProcessingCategory;
						k.RateType = row.RateType;
						k.MachinabilityIndicator = row.MachinabilityIndicator;
						k.Surcharge = row.Surcharge;
						k.RateSchedule = row.RateSchedule;

						// MPU keys also keep the rate and surcharge fields, so piece-unit lookups
						// need no second read of the file.
						if( dependentReferences.MPU.ContainsKey( k.GetPK() ) )
							dependentReferences.MPU_Dups.Add( k );
						else
						dependentReferences.MPU.Add( k.GetPK(), k );
					}
				}
				if( stream.CQT != null )
				{
					for( int rowIndex = 0; rowIndex < stream.CQT.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelCQT row = stream.CQT.Read<RowModelCQT>( rowIndex );
						var k = new KeysCQT( rowIndex );
						k.ContainerQuantityID = row.ContainerQuantityID;
						k.ContainerID = row.ContainerID;
						k.MailPieceUnitID = row.MailPieceUnitID;
						// CQT rows hold no segment of their own, so the segment is taken from the
						// parent container in CSM.
						k.SegmentID = dependentReferences.CSM[ k.ContainerID ]?.SegmentID;
						k.ServiceLevelIndicator = row.ServiceLevelIndicator;
						k.RateCategory = row[ "1008" ];
						k.NumberOfPieces = row.NumberOfPieces.ToLongFast();
						if( dependentReferences.CQT.ContainsKey( k.GetPK() ) )
							dependentReferences.CQT_Dups.Add( k );
						else
						dependentReferences.CQT.Add( k.GetPK(), k );
					}
				}
				if( stream.PQT != null )
				{
					for( int rowIndex = 0; rowIndex < stream.PQT.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelPQT row = stream.PQT.Read<RowModelPQT>( rowIndex );
						var k = new KeysPQT( rowIndex );
						// The piece counts kept here and on CSM and CQT let validators compare
						// totals between the levels without reading the files again.
						k.PackageID = row.PackageID;
						k.ContainerQuantityID = row.ContainerQuantityID;
						k.PackageLevel = row.PackageLevel;
						k.ComboPackID = row.ComboPackID;
						k.NumberOfPieces = row.NumberOfPieces.ToLongFast();
						if( dependentReferences.PQT.ContainsKey( k.GetPK() ) )
							dependentReferences.PQT_Dups.Add( k );
						else
						dependentReferences.PQT.Add( k.GetPK(), k );
					}
				}
				if( stream.PDR != null )
				{
					for( int rowIndex = 0; rowIndex < stream.PDR.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelPDR row = stream.PDR.Read<RowModelPDR>( rowIndex );
						// The parent package is found by joining the container quantity ID and the
						// package ID with a hyphen. Each parent that is found counts its PDR
						// children.
						KeysPQT kParent = dependentReferences.PQT[ row.ContainerQuantityID + "-" + row.PackageID ];
						// for the next depending file, in Parent/Child context, just inc the Parents child count
						if( kParent != null )
							kParent.PDR_ChildCount++;

						// Unlike the other files, PDR has no duplicate list: a repeated PieceID
						// keeps the first row's keys and is reported when the PDR rows are validated.
						if( !dependentReferences.PDR.ContainsKey( row.PieceID ) )
							dependentReferences.PDR.Add( row.PieceID, new KeysPDR( rowIndex ) { PieceID = row.PieceID, CqtID = row.ContainerQuantityID } );
					}
				}
				if( stream.PBC != null )
				{
					for( int rowIndex = 0; rowIndex < stream.PBC.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelPBC row = stream.PBC.Read<RowModelPBC>( rowIndex );
						// Same parent lookup as PDR, but it increments the package's PBC child
						// count.
						KeysPQT kParent = dependentReferences.PQT[ row.ContainerQuantityID + "-" + row.PackageID ];
						// for the next depending file, in Parent/Child context, just inc the Parents child count
						if( kParent != null )
							kParent.PBC_ChildCount++;

						// PBC rows are keyed by PBCUniqueID and stored as KeysPDR. A repeated ID
						// keeps the first row's keys in the same way as in PDR.
						if( !dependentReferences.PBC.ContainsKey( row.PBCUniqueID ) )
							dependentReferences.PBC.Add( row.PBCUniqueID, new KeysPDR( rowIndex ) { PieceID = row.PBCUniqueID, CqtID = row.ContainerQuantityID } );
					}
				}
				if( stream.MCR != null )
				{
					for( int rowIndex = 0; rowIndex < stream.MCR.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelMCR row = stream.MCR.Read<RowModelMCR>( rowIndex );
						// MCR rows are indexed under six IDs, so validators can find every MCR row
						// for a component, a piece unit, a segment, or any of three postage
						// accounts. The lists keep file order, and no duplicate check is made.
						if( !dependentReferences.MCR.ByComponentID.ContainsKey( row.ComponentID ) )
							dependentReferences.MCR.ByComponentID.Add( row.ComponentID, new List<RowModelMCR>() );
						dependentReferences.MCR.ByComponentID[ row.ComponentID ].Add( row );

						if( !dependentReferences.MCR.ByMailPieceUnitID.ContainsKey( row.MailPieceUnitID ) )
							dependentReferences.MCR.ByMailPieceUnitID.Add( row.MailPieceUnitID, new List<RowModelMCR>() );
						dependentReferences.MCR.ByMailPieceUnitID[ row.MailPieceUnitID ].Add( row );

						if( !dependentReferences.MCR.BySegmentID.ContainsKey( row.SegmentID ) )
							dependentReferences.MCR.BySegmentID.Add( row.SegmentID, new List<RowModelMCR>() );
						dependentReferences.MCR.BySegmentID[ row.SegmentID ].Add( row );

						if( !dependentReferences.MCR.ByPrimaryMPAID.ContainsKey( row.PrimaryMPAID ) )
							dependentReferences.MCR.ByPrimaryMPAID.Add( row.PrimaryMPAID, new List<RowModelMCR>() );
						dependentReferences.MCR.ByPrimaryMPAID[ row.PrimaryMPAID ].Add( row );

						if( !dependentReferences.MCR.ByAdditionalPostageMPAID.ContainsKey( row.AdditionalPostageMPAID ) )
							dependentReferences.MCR.ByAdditionalPostageMPAID.Add( row.AdditionalPostageMPAID, new List<RowModelMCR>() );
						dependentReferences.MCR.ByAdditionalPostageMPAID[ row.AdditionalPostageMPAID ].Add( row );

						if( !dependentReferences.MCR.ByPostageAdjustmentMPAID.ContainsKey( row.PostageAdjustmentMPAID ) )
							dependentReferences.MCR.ByPostageAdjustmentMPAID.Add( row.PostageAdjustmentMPAID, new List<RowModelMCR>() );
						dependentReferences.MCR.ByPostageAdjustmentMPAID[ row.PostageAdjustmentMPAID ].Add( row );
					}
				}

				if( stream.CCR != null )
				{
					for( int rowIndex = 0; rowIndex < stream.CCR.RowsCount; rowIndex++ )
					{
						tokenSource.Token.ThrowIfCancellationRequested();
						RowModelCCR row = stream.CCR.Read<RowModelCCR>( rowIndex );
						var k = new KeysCCR( rowIndex );
						k.JobID = row.JobID;
						k.ComponentID = row.ComponentID;
						k.Characteristic = row.Characteristic;

						// Before the cutoff, CCR rows with characteristic CR or RG are marked
						// IgnoreRow, listed in CCR_Ignored and left out of the CCR dictionary.
						// This relies on CSM having been read so that the maximum ship date is
						// set.
						if ( !dependentReferences.ShipDateAfterImplementation( new DateTime( 2023, 1, 22 ) ) )
						{
							if( k.Characteristic == "CR" || k.Characteristic == "RG" )
							{
								row.IgnoreRow = true;
								dependentReferences.CCR_Ignored.Add( k );
								NLogger.Debug( "Characteristic[CCR=1002]='" + k.Characteristic + "'. Exclude row with the values " + k.Characteristic + " since PostalOne! does not support the values for this time period. " + dependentReferences.MaxShipDateTime_CSM1113_1184_1172.ToShortDateString() );
								continue;
							}
						}
						if( dependentReferences.CCR.ContainsKey( k.GetPK() ) )
							dependentReferences.CCR_Dups.Add( k );
						else
							dependentReferences.CCR.Add( k.GetPK(), k );
						// The flag is set on the first RT characteristic only, so later RT rows do
						// not log again.
						if( !dependentReferences.NeedConvertErrata22July10 && k.Characteristic == "RT" )
						{
							dependentReferences.NeedConvertErrata22July10 = true;
							NLogger.Debug( "Characteristic[CCR=1002]='" + k.Characteristic + "'" );
						}
					}
				}
			}
			// Files that are absent leave their key tables empty.
			return dependentReferences;

		}
		#endregion Methods

		#region MDFiles

		/// <summary>
		/// Runs with info logging turned on.
		/// </summary>
		public override bool Run( CancellationTokenSource cancTokenSource = null )
		{
			return Run( true, cancTokenSource );
		}

		public bool Run( bool infoLog, CancellationTokenSource cancTokenSource = null )
		{
			bool bRet = true;

			// Without a caller's token source a private one is created, so ReadFKValues always has
			// a token to check, even though nothing outside can cancel it.
			this._CancelationTokenSource = cancTokenSource ?? new CancellationTokenSource();

			Stopwatch stopWatch = new Stopwatch();
			stopWatch.Start();
			this.LogDllVersion();
			// A null context stops the run before any file is opened or read.
			if( this._wbDBContext == null )
			{
				this.LogMessageProcessError( "SQL connection failed - validation will not be performed.", "Run" );
				return false;
			}
			if( infoLog )
				LogMessageInfo( "Validating Mail.dat file set " + Path.GetFileNameWithoutExtension( this._Stream?.FilePath ?? this.MaildatFilePath ) + "...", true );

			// The two calls are chained, so a failure while preparing skips validation and goes to
			// the catches below.
			try
			{
				this.PrepareForValidation()
					.ValidateDataCompliance();
			}
			catch( OperationCanceledException )
			{
				this.LogMessageProcessError( "Validation canceled", "Run" );
				bRet = false;
			}
			catch( AggregateException ex )
			{
				// Exceptions from the parallel per-file loop arrive wrapped. Each inner exception
				// is logged, numbered against the total when there is more than one, such as 2/3.
				int iex = 1;
				foreach( var exInner in ex.InnerExceptions )
				{
					this.LogMessageProcessError( "Validation failed with reason '" + exInner.Message + "'" + ( ex.InnerExceptions.Count > 1 ? string.Format( " ({0}/{1})", iex++, ex.InnerExceptions.Count ) : string.Empty ) + ")", "Run" );
					bRet = false;
				}
			}
			catch( Exception ex )
			{
				this.LogMessageProcessError( "Validation failed with reason '" + ex.Message + "'", "Run" );
				bRet = false;
			}

			// The duration is logged whether the run succeeded or not.
			stopWatch.Stop();
			if( infoLog )
				LogMessageInfo( "Validated Mail.dat file set " + Path.GetFileNameWithoutExtension( this._Stream?.FilePath ?? this.MaildatFilePath ) + ". Duration: " + stopWatch.Elapsed.TotalSeconds.ToString( "F1" ) + " seconds", true );

			// Only an exception that reaches Run gives false. Row compliance errors are counted
			// and logged, but they leave the result true.
			return bRet;
		}

		/// <summary>
		///	 Validate Mail DAT file data by file type
		/// </summary>
		public MDValidate ValidateDataCompliance()
		{
			string methodName = "ValidateDataCompliance";
			// The level is cast to MDImportComplianceLevels when rows are validated; 0 turns
			// validation off.
			int complianceLevel = _Options.MDComplianceLevel;

			// Key tables are read even at level 0, so FKValues stays available to callers when no
			// rules are checked.
			this.FKValues = ReadFKValues( this._Stream, this._CancelationTokenSource );

			// Level 0 returns before the log folder or any log file is created.
			if( complianceLevel == 0 )  //No Validation at all
			{
				return this;
			}

			//Create validation logs folder path
			if( !Directory.Exists( _ValidationLogFilesPersistentPath ) )
			{
				Directory.CreateDirectory( _ValidationLogFilesPersistentPath );
			}

			List<daltebex.DABOX.MailDatCore.MailDatTableImportBase> mdTablesList = daltebex.DABOX.MailDatCore.MailDatCore.GetTablesForVersion( null, this.Version );
		
			foreach( var mdTable in mdTablesList )
			{
				// A missing required file is reported three ways: as an error, as a fatal
				// validation entry, and through the validation helper. The job ID from the first
				// HDR row names the set, or the file name is used when there is none.
				if( mdTable.FileIsRequired && _Stream.Files[ mdTable.TableNameType ] == null )
				{
					string errText = "Required " + mdTable.TableNameType.ToString() + " file is not included in Mail.dat file set '" + ((FKValues.HDR.FirstOrDefault()?.JobID) ?? Path.GetFileNameWithoutExtension( _Stream.FilePath )) + "'";
					this._MsgLogger.LogMessageError( mdTable.TableNameType.ToString(), methodName, MDImportErrorNumbers.MaildatValidationErrorsFound, errText );
					this._MsgLogger.LogMessageValidation( MDImportErrorLevels.Fatal, 1, mdTable.TableNameType.ToString(), "", "", MDImportErrorNumbers.NoValidationMessagesFound, "" );
					this._ValidationHelper.ValLogMessage( 0, "", MDImportErrorLevels.Fatal, MDImportErrorNumbers.NoConvertibleData, errText, mdTable.TableNameType.ToString(), _ValidationHelper );
				}
			}
			// Each present file is validated on its own PLINQ worker. Exceptions thrown inside the
			// workers reach Run wrapped in an AggregateException.
			_Stream.Files.AsParallel().ForAll( filePair =>
			{
				var file = filePair.Value;
				// The table definition is found by file type and initialised with the compliance
				// level before its rules are loaded.
				var mdTable = mdTablesList.FirstOrDefault( p => p.TableNameType == filePair.Key );
				mdTable.InitTableInfo( filePair.Key.ToString(), filePair.Key.ToString(), filePair.Key.ToString(), complianceLevel );

				if( file.RowsCount > 0 )
				{ // some weirdness - if file has 0 rows, a new record is created and the num errors increases...if row is filled with empty elements
					// Rows are checked only when the first row has a JobID. A file whose first
					// JobID is empty is skipped and gets no OK or warning summary.
					if( !string.IsNullOrEmpty( file[ 0 ].FirstOrDefault( p => p.Key.Description == "JobID" ).Value ) )
					{
						//get a list of validation data for this mailpie table from the centralized WB DB
						var validationData = mdTable.GetComplianceValidationData()
							.Where( cf => mdTable.FieldMapping.Any( p => p.IDEAllianceCode == cf.IDEAllianceFieldCode.Split( '-' )[ 1 ] ) )
							.Select( p => new ComplianceValidationDataExt( p ) )
							.ToList();

						this.GetComplianceValidationData( mdTable, validationData, complianceLevel );
						
						// Runs the row checks and logs the per-file summary, using the shared key
						// tables and helper.
						this.ValidateMDFiles( (MDImportComplianceLevels)complianceLevel, file, _Stream, mdTable, FKValues, validationData, _ValidationHelper );
					}
				}
			} );

			// free up memory
			this.FKValues.PDR.Clear();
			this.FKValues.PBC.Clear();

			// The error total is stored on the stream before the log is written and the messages
			// are deleted.
			_Stream.ValidationErrorsCount = this._ValidationHelper.NumValidationErrors;
			// Passing false, false logs the closing info message and adds the log path at the end
			// of the list.
			WriteComplianceValidationErrorsToFile( this._Stream, false, false );

			return this;
		}

		/// <summary>
		/// Writes the collected validation messages as a tab-separated file next to the Mail.dat
		/// file. It then copies that file to the persistent folder and appends it into the Mail.dat
		/// zip. It returns false if either stage throws, and each failure is logged as a warning.
		/// </summary>
		protected bool WriteComplianceValidationErrorsToFile( MDFileStream stream, bool messagesAreInfoOnly, bool insertFirst )
		{
			var methodName = "WriteComplianceValidationErrorsToFile";
			bool bRet = true;
			string dirPath = Path.GetDirectoryName( stream.FilePath );
			// The log is named after the Mail.dat file with -ValTSV.txt added to the end.
			string logFileName = Path.GetFileNameWithoutExtension( stream.FilePath ) + "-ValTSV.txt";
			string fullname = Path.Combine( dirPath, logFileName );

			string level = ( (MDImportComplianceLevels)this._Options.MDComplianceLevel ).ToString();
			var fileName = Path.GetFileName( stream.FilePath );
			try
			{
				// FileMode.Create overwrites an earlier log. ASCII encoding writes '?' for any
				// character outside ASCII.
				using( StreamWriter sw = new StreamWriter(
					new FileStream( fullname, FileMode.Create, FileAccess.Write, FileShare.None ),
					System.Text.Encoding.ASCII ) )
				{
					// The header comes first, then one info row with the file name, version and
					// level, then the message lines.
					sw.Write( this._MsgLogger.ValidationErrorsHeaderTSV );
					sw.Write( "Info\t1\tFile Name: " + fileName + "\tFile Version: " + stream.Version + "\tValidation Level: " + level + "\t" + Environment.NewLine );
					sw.Write( this._MsgLogger.ValidationErrorsLinesTSV );
					sw.Close();

				}
			}
			catch( Exception ex )
			{
				this.LogMessageProcessWarning( "Errors occurred. " + ex.GetExceptionMessage(), methodName );
				bRet = false;
			}
			// This block runs even when writing failed; File.Copy then throws and the second
			// warning is logged.
			try	// Copy log file to persistent store and zip the file into Mail.dat
			{
				string persistentFullFileName = Path.Combine( _ValidationLogFilesPersistentPath, logFileName );
				File.Copy( fullname, persistentFullFileName, true );

				// insertFirst puts this log ahead of logs that are already listed.
				if( insertFirst )
					this.ValidationLogFileFullNamesList.Insert( 0, persistentFullFileName );
				else
					this.ValidationLogFileFullNamesList.Add( persistentFullFileName );

				//re-do file name with no date...generic validation file name
				logFileName = Path.GetFileNameWithoutExtension( stream.FilePath ) + "-ValTSV.txt";
				string newPath = Path.Combine( dirPath, logFileName );
				if( !fullname.EqualsIgnoreCase( newPath ) )
				{
					FileHelpers.MoveFile( fullname, newPath );
				}

				// When the Mail.dat file exists, its attributes are reset, the log is appended
				// into the zip, and the loose copy is deleted. Otherwise the log is moved into the
				// stream's temp folder.
				if( File.Exists( stream.FilePath ) )
				{
					File.SetAttributes( stream.FilePath, FileAttributes.Normal );	//otherwise may get exception cause stream is opened for reading
					Compression.AppendFiles( wbCompressionTypeEnum.Zip, logFileName, dirPath, stream.FilePath );
					File.Delete( newPath );
				}
				else
					FileHelpers.MoveFile( newPath, Path.Combine( stream.TempFolder, Path.GetFileName( newPath ) ) );
			}
			catch( Exception ex )
			{
				this.LogMessageProcessWarning( "Could not add validation log file to Mail.dat zip file '" + stream.FilePath + "'. Reason: " + ex.GetExceptionMessage(), methodName );
				bRet = false;
			}
			// Messages are deleted whether or not writing and copying worked.
			this._MsgLogger.DeleteValidationMessages();
			// The closing info message appears only when both stages worked and the messages are
			// not info-only.
			if( bRet && !messagesAreInfoOnly )
				LogMessageInfo( "Validation errors log file is within zip file '" + stream.FilePath + "'.", false );
			return bRet;
		}

		/// <summary>
		/// Will iterate through the records of a particular file and validate them against the compliance validation data
		/// </summary>
		protected void ValidateMDFiles( MDImportComplianceLevels complianceLevel, FixedFileStream<ColumnDefinition> file,
			MDFileStream mdStream, daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable,
			DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper )
		{
			// A table with no compliance rules is not row-checked and is reported with a warning.
			bool mdTableIsValidated = true;
			bool validationErrorsFree = true;
			if( validationData.Count == 0 )
			{
				this._MsgLogger.LogMessageValidation( MDImportErrorLevels.Warning, 1, mdTable.TableNameType.ToString(), "", "", MDImportErrorNumbers.NoValidationMessagesFound
					, "Has No Compliance Fields in WB DB" );
				mdTableIsValidated = false;
			}

			long validationRecs = 0;

			if( mdTableIsValidated )
			{
				// The version ID comes from this.Version, which PrepareForValidation set.
				validationRecs = ValidateRows( complianceLevel, file, mdStream, mdTable, daltebex.DABOX.MailDatCore.MailDatCore.GetMDVersionID( this.Version ), depReferences, validationData, vHelper );
			}

			//check for any errors or a case where validation server didn't consider
			validationErrorsFree = vHelper.ErrorsCount[ mdTable.TableNameFinal ] == 0;
			if( ( validationRecs != file.RowsCount ) || ( mdTableIsValidated == false ) || validationErrorsFree == false )
			{
				this._MsgLogger.LogMessageError( mdTable.TableNameType.ToString(), "ValidateMDFile", MDImportErrorNumbers.MaildatValidationErrorsFound, vHelper.ErrorsCount[mdTable.TableNameFinal] + " " + mdTable.TableNameType.ToString() + " compliance validation errors were detected." );
				this._MsgLogger.LogMessageValidation( MDImportErrorLevels.Warning, 1, mdTable.TableNameType.ToString(), "", "", MDImportErrorNumbers.NoValidationMessagesFound, "" );
			}
			else if( ( mdTableIsValidated == true ) && ( validationErrorsFree == true ) )
			{
				this._MsgLogger.LogMessageValidation( MDImportErrorLevels.Ok, 1, mdTable.TableNameType.ToString(), "", "", MDImportErrorNumbers.NoMDvalidationErrors, "" );
			}
			// Counts are refreshed after each file, and files run in parallel.
			this._MsgLogger.UpdateValidationErrorsCounts();
		}


		private long ValidateRows( MDImportComplianceLevels complianceLevel, FixedFileStream<ColumnDefinition> file,MDFileStream mdStream, daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable, 
			MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper )
		{
			// Counts rows that were checked or deliberately skipped. ValidateMDFiles compares this
			// count with RowsCount.
			long validationRecs = 0;
			for( int i = 0; i < file.RowsCount; i++ )
			{
				try
				{
					RowModelBase row = null;
					// Each plain file type and its mdcci_ name read into the same row model.
					switch( mdTable.TableNameType )
					{
						case MDFiles.CCR:
						case MDFiles.mdcci_CampaignIDar:
							row = file.Read<RowModelCCR>( i );
							break;
						case MDFiles.CPT:
						case MDFiles.mdcci_ComponentPieceCounts:
							row = file.Read<RowModelCPT>( i );
							break;
						case MDFiles.CQT:
						case MDFiles.mdcci_ContainerQuantities:
							row = file.Read<RowModelCQT>( i );
							break;
						case MDFiles.CSM:
						case MDFiles.mdcci_ContainerShapeManifests:
							row = file.Read<RowModelCSM>( i );
							break;
						case MDFiles.HDR:
						case MDFiles.mdcci_HDR:
							row = file.Read<RowModelHDR>( i );
							// HDR rows whose status field is not C, in any case, are counted as
							// handled but not checked, so they do not produce a count mismatch.
							if( row[ "1148" ].ToUpperInvariant() != "C" ) // only process completed jobs, skip (archive will take care of) active jobs
							{
								validationRecs++;
								continue;	//i.e. don't process
							}
							break;
						case MDFiles.MPA:
						case MDFiles.mdcci_MailerPostageAccounts:
							row = file.Read<RowModelMPA>( i );
							break;
						case MDFiles.MPU:
						case MDFiles.mdcci_MailPieceUnits:
							row = file.Read<RowModelMPU>( i );
							break;
						case MDFiles.PBC:
						case MDFiles.mdcci_PackageBarcodes:
							row = file.Read<RowModelPBC>( i );
							break;
						case MDFiles.PDR:
						case MDFiles.mdcci_PieceDetailRecords:
							row = file.Read<RowModelPDR>( i );
							break;
						case MDFiles.PQT:
						case MDFiles.mdcci_PackageQuantities:
							row = file.Read<RowModelPQT>( i );
							break;
						case MDFiles.RMR:
						case MDFiles.mdcci_REMailer:
							row = file.Read<RowModelRMR>( i );
							break;
						case MDFiles.RMB:
						case MDFiles.mdcci_REMailBiller:
							row = file.Read<RowModelRMB>( i );
							break;
						case MDFiles.RMS:
						case MDFiles.mdcci_REMailShape:
							row = file.Read<RowModelRMS>( i );
							break;
						case MDFiles.SEG:
						case MDFiles.mdcci_Segments:
							row = file.Read<RowModelSEG>( i );
							break;
						case MDFiles.SFR:
						case MDFiles.mdcci_ServiceFeeRecords:
							row = file.Read<RowModelSFR>( i );
							break;
						default:
							// Other table types are read through the generic row model.
							row = file.Read<RowModelAny>( i );
							break;
					}

					if(row != null)
					{
						// TryFixErrors runs before Validate, so the rules see the adjusted values.
						row.TryFixErrors();
						row.Validate( complianceLevel, i, mdStream, mdTable, mdVersion, depReferences, validationData, vHelper );
						validationRecs++;
					}
					else
						throw new System.NotSupportedException( "Unknown file " + mdTable.TableNameType );

				}
				catch( Exception ex )
				{
					// A row that throws is logged and not counted, and the loop goes on to the
					// next row.
					this._MsgLogger.LogMessageError( ex.Message, false );
				}
			}
			// After PDR or PBC rows are checked, their ID collections are cleared to free memory.
			switch( mdTable.TableNameType )
			{
				case MDFiles.PDR:
				case MDFiles.mdcci_PieceDetailRecords:
					this.FKValues.PDR_IDs.Clear();
					break;
				case MDFiles.PBC:
				case MDFiles.mdcci_PackageBarcodes:
					this.FKValues.PBC_IDs.Clear();
					break;
			}
			return validationRecs;
		}

		#endregion MDFiles
	}
}
