/*
 * Splits one Mail.dat job into an "Origin" job and a "DropShip" job. Containers are sorted by
 * whether their entry point facility type is "O", and every other record follows the containers it
 * is tied to, so a record can land in both jobs. The passes run in a fixed order because each one
 * fills a lookup that a later one reads. CQT keys build the MPU map, CPT builds the component map,
 * and PDR/PBC build the index map. RMR builds the map used by RMS/RMB, and CQT records the split
 * groups that the SEG service-level recalculation needs. A header file with recounted totals is
 * written last for each output job that received data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.ForeignKeys.Internal;
using NLog;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace MailDatFlatFile
{
	public partial class MDSplit: MDProcessBase
	{
		/// <summary>
		/// Writes the split rows into targetFiles under the keys "Origin" and "DropShip" and
		/// returns errorFree, cleared when the job cannot be split or a component or postage
		/// account has no MCR references. Other logged errors, such as a CCR row with an unknown
		/// component, leave the returned value as passed in.
		/// </summary>
		private bool SplitByOriginDropShip(bool errorFree, DefaultDictionary<string, MDFileStream> targetFiles, MDSplitterOptions options) {
			// Containers of these types, and sibling containers, are kept out of both
			// classification lists. They can still be placed through the sibling and parent
			// clauses of the match tests below.
			var skipContainerTypes = new List<string> { "A", "C", "D", "G", "H", "M", "P", "R", "Z" };
			List<KeysCSM> originContainers = FKValues[_InputStream].CSM.Values
				.Where(p => p.EntryPointFacilityType == "O" && p.SiblingFlag != "Y"
				            && !skipContainerTypes.Contains(p.ContainerType)).ToList();
			List<KeysCSM> dropShipContainers = FKValues[_InputStream].CSM.Values
				.Where(p => p.EntryPointFacilityType != "O" && p.SiblingFlag != "Y"
				            && !skipContainerTypes.Contains(p.ContainerType)).ToList();
			// Splitting only makes sense when some but not all containers are origin containers.
			// The count is compared with the whole CSM set, which still includes siblings and
			// skipped types. Otherwise the input is copied unchanged into the output folder,
			// listed as an output, and reported as a warning.
			if (originContainers.Count == 0 || originContainers.Count == FKValues[_InputStream].CSM.Count) {
				var path1 = _InputStream.FilePath;
				_InputStream.Dispose();
				var renamedOriginalPath = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(path1));
				File.Copy(path1, renamedOriginalPath, true);
				OutputFiles.Add(renamedOriginalPath);
				LogMessageProcessWarning($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain any entry points. Nothing to split.", nameof(SplitByOriginDropShip));
				errorFree = false;
				return errorFree;
			}
			else {
				// A target stream is created only for a group that has at least one container.
				// When a group has none, its key is absent and the lookups below find no file for
				// it.
				if (originContainers.Count > 0) {
					// Both output job names are built from the current header row (history
					// status "C").
					var jobName = BuildOutputFileName(options.MDSetCommonName + "_Origin", options.MDSetCommonName, FKValues[_InputStream].HDR.FirstOrDefault(p => p.HeaderCode?.ToUpperInvariant() == "C").JobNumber, options);
					targetFiles.Add("Origin", new MDFileStream().InitializeNew(jobName, _TempFolder, options.MDVersionOutputFiles));
				}
				if (dropShipContainers.Count > 0) {
					var jobName = BuildOutputFileName(options.MDSetCommonName + "_DropShip", options.MDSetCommonName, FKValues[_InputStream].HDR.FirstOrDefault(p => p.HeaderCode?.ToUpperInvariant() == "C").JobNumber, options);
					targetFiles.Add("DropShip", new MDFileStream().InitializeNew(jobName, _TempFolder, options.MDVersionOutputFiles));
				}
			}

			// Group caches keyed by ComponentID, MailerPostageAccountID, MPU/segment pair, PDR or
			// PBC key, and RMR key. The code reads a missing key as null.
			var cpt_to_group = new DefaultDictionary<string, List<string>>();
			var mpa_to_group = new DefaultDictionary<string, List<string>>();
			var mpu_to_group = new DefaultDictionary<MpuPK, List<string>>();
			var indexGroups = new DefaultDictionary<string, List<string>>();
			var rmrGroups = new DefaultDictionary<string, List<string>>();
			// This map is built from the CQT keys before any file is written. The MPA, MPU, MCR
			// and PAR passes below read their groups from it, so it must be complete first.
			foreach (KeysCQT qt in FKValues[_InputStream].CQT.Values) {
				KeysCSM csm = FKValues[_InputStream].CSM[qt.ContainerID];
				// An MPU is placed per segment, so the same MailPieceUnitID in two segments can go
				// to different jobs.
				var mpuPK = new MpuPK(qt.MailPieceUnitID, csm.SegmentID);
				if (!mpu_to_group.ContainsKey(mpuPK)) {
					mpu_to_group.Add(mpuPK, new List<string>());
				}
				// A container matches a group if a group container has the same id, is the
				// container this one names as its sibling, or names this one as its parent.
				// Example: a CQT in container 10 with an origin child whose parent is 10 marks its
				// MPU/segment pair "Origin".
				var assignToOriginGroup = originContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
				var assignToDropShipGroup = dropShipContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
				if (assignToOriginGroup && !mpu_to_group[mpuPK].Contains("Origin")) {
					mpu_to_group[mpuPK].Add("Origin");
				}
				if (assignToDropShipGroup && !mpu_to_group[mpuPK].Contains("DropShip")) {
					mpu_to_group[mpuPK].Add("DropShip");
				}
			}

			// create targetfiles collection
			for (var i = 0; _InputStream.CPT != null && i < _InputStream.CPT.RowsCount; i++) {
				_CancelationTokenSource.Token.ThrowIfCancellationRequested();
				var cpt = _InputStream.CPT.Read<RowModelCPT>(i);
				cpt = cpt.ConvertRow<RowModelCPT>(MDFiles.CPT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
				var groups = cpt_to_group[cpt.ComponentID];
				// Groups are worked out once per ComponentID and cached. The RMR "C" rows, CCR and
				// PAR passes reuse this cache, so CPT must be processed before them.
				if (groups == null) {
					var id = cpt.ComponentID;
					// Groups for a component come from each MCR row naming it, then each CQT of
					// that MCR's MPU whose container lies in the MCR's segment. Example: MCR
					// (component C1, MPU 0001, segment S1) with CQTs in origin container 10 and
					// drop-ship container 20, both in S1, gives ["Origin", "DropShip"].
					var mcrs = FKValues[_InputStream].MCR.ByComponentID[id];
					if (mcrs == null) {
						errorFree = false;
						LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain MCR references for ComponentID={id}.", nameof(SplitByOriginDropShip));
					}
					groups = new List<string>();
					// With no MCR rows the component gets an empty list and is cached. Its CPT row
					// is then written to no job.
					foreach (var refRec in mcrs ?? Enumerable.Empty<RowModelMCR>()) {
						foreach (var qt in FKValues[_InputStream].CQT.Values.Where(p => p.MailPieceUnitID == refRec.MailPieceUnitID)) {
							KeysCSM csm = FKValues[_InputStream].CSM[qt.ContainerID];
							if (csm.SegmentID == refRec.SegmentID) {
								var assignToOriginGroup = originContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
								var assignToDropShipGroup = dropShipContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
								if (assignToOriginGroup && !groups.Contains("Origin")) {
									groups.Add("Origin");
								}
								if (assignToDropShipGroup && !groups.Contains("DropShip")) {
									groups.Add("DropShip");
								}
							}
						}
					}
					cpt_to_group.Add(cpt.ComponentID, groups);
				}
				foreach (var groupID in groups.Distinct()) {
					var outFile = targetFiles[groupID];
					if (outFile == null) {
						LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={groupID}.", nameof(SplitByOriginDropShip));
					}
					if (outFile.CPT == null) {
						outFile.CreateFile(MDFiles.CPT);
					}
					outFile.CPT.WriteRow(cpt);
				}
			}

			for (var i = 0; _InputStream.MPA != null && i < _InputStream.MPA.RowsCount; i++) {
				_CancelationTokenSource.Token.ThrowIfCancellationRequested();
				var mpa = _InputStream.MPA.Read<RowModelMPA>(i);
				mpa = mpa.ConvertRow<RowModelMPA>(MDFiles.MPA, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
				// An MPA row goes to every job reached by any MCR that names it as primary,
				// additional postage or postage adjustment account. The groups of those MCRs'
				// MPU/segment pairs are merged.
				var groups = mpa_to_group[mpa.MailerPostageAccountID];
				if (groups == null) {
					var id = mpa.MailerPostageAccountID;
					IEnumerable<RowModelMCR> mcrs = FKValues[_InputStream].MCR.ByPrimaryMPAID[id] ?? new List<RowModelMCR>();
					mcrs = mcrs.Concat(FKValues[_InputStream].MCR.ByAdditionalPostageMPAID[id] ?? new List<RowModelMCR>());
					mcrs = mcrs.Concat(FKValues[_InputStream].MCR.ByPostageAdjustmentMPAID[id] ?? new List<RowModelMCR>());
					if (mcrs == null) {
						errorFree = false;
						LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain MCR references for ComponentID={id}.", nameof(SplitByOriginDropShip));
					}
					// An account that no MCR references ends up with an empty list, so its MPA row
					// is written nowhere.
					groups = mcrs.Select(p => new MpuPK(p.MailPieceUnitID, p.SegmentID)).Distinct().SelectMany(p => mpu_to_group[p]).Distinct().ToList();
					mpa_to_group.Add(mpa.MailerPostageAccountID, groups);
				}
				foreach (var groupID in groups.Distinct()) {
					var outFile = targetFiles[groupID];
					if (outFile == null) {
						LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={groupID}.", nameof(SplitByOriginDropShip));
					}
					if (outFile.MPA == null) {
						outFile.CreateFile(MDFiles.MPA);
					}
					outFile.MPA.WriteRow(mpa);
				}
			}

			// put containers into files
			//generated PBC variables
			Dictionary<string, int> newPBCUniqueIDForComponentID = new Dictionary<string, int>();
			// end generated PBC variables

			var streamFiles = _InputStream.Files.Where(p => p.Key == MDFiles.PDR || p.Key == MDFiles.PBC);
			// PDR and PBC rows are placed per row through the container of the CQT named in field
			// "1034". Their keys are stored in indexGroups for the RMR, SFB and EPD passes.
			foreach (var file in streamFiles) {
				for (var i = 0; i < file.Value.RowsCount; i++) {
					_CancelationTokenSource.Token.ThrowIfCancellationRequested();
					var row1 = file.Value.Read<RowModelAny>(i);
					row1 = row1.ConvertRow<RowModelAny>(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
					KeysCQT qt;
					switch (file.Key) {
					case MDFiles.PDR:
						qt = FKValues[_InputStream].CQT[row1["1034"]];
						break;
					case MDFiles.PBC:
						qt = FKValues[_InputStream].CQT[row1["1034"]];
						break;
					default:
						qt = null;
						break;
					}
					var csm = FKValues[_InputStream].CSM[qt.ContainerID];
					var groups = new List<string>();
					var assignToOriginGroup = originContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
					var assignToDropShipGroup = dropShipContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
					if (assignToOriginGroup && !groups.Contains("Origin")) {
						groups.Add("Origin");
					}
					if (assignToDropShipGroup && !groups.Contains("DropShip")) {
						groups.Add("DropShip");
					}
					switch (file.Key) {
					case MDFiles.PDR:
						// PDR rows are keyed by field "1018" and PBC rows by field "1002". Both
						// share one map, so later lookups do not need to know which file a key
						// came from.
						indexGroups.Add(row1["1018"], groups);
						break;
					case MDFiles.PBC:
						indexGroups.Add(row1["1002"], groups);
						break;
					}

					foreach (var groupID in groups.Distinct()) {
						var outFile = targetFiles[groupID];
						if (outFile != null) {
							// begin generated PBC for PDR
							if (options.GeneratePBCFromPDR && file.Key == MDFiles.PDR) {

								// The generated PBC id is the PDR row index within the PDR file.
								// This maps the original PDR key to that index so that the RMR,
								// SFR, SFB and EPD rows written later can point at the generated
								// PBC instead.
								newPBCUniqueIDForComponentID[row1["1018"]] = i;
								// The new PBC takes its job, package and CQT keys and three more
								// fields from the PDR row. The closing fields are set explicitly
								// because the row starts empty.
								var pbcRow = new RowModelPBC();
								pbcRow.Initialize();
								pbcRow.JobID = row1["1001"];
								pbcRow.PackageID = row1["1012"];
								pbcRow.PBCUniqueID = i.ToString();
								pbcRow.ContainerQuantityID = row1["1034"];
								pbcRow["1122"] = row1["1122"];
								pbcRow["1117"] = row1["1117"];
								pbcRow["2000"] = row1["2000"];
								pbcRow["9999"] = "#";
								pbcRow["LineDelimiter"] = "\r\n";
								if (outFile.PBC == null) {
									outFile.CreateFile(MDFiles.PBC);
								}
								outFile.PBC.WriteRow(pbcRow);
							}
							else {
								// Output files are created lazily on the first row for that job,
								// so a job never gets an empty file of a type it has no rows for.
								if (outFile.Files[file.Key] == null) {
									outFile.CreateFile(file.Key);
								}
								outFile.Files[file.Key].WriteRow(row1);
							}
							// end generated PBC
						}
					}
				}
			}

			for (var i = 0; _InputStream.RMR != null && i < _InputStream.RMR.RowsCount; i++) {
				_CancelationTokenSource.Token.ThrowIfCancellationRequested();
				var row1 = _InputStream.RMR.Read<RowModelAny>(i);
				row1 = row1.ConvertRow<RowModelAny>(MDFiles.RMR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
				// Field "1003" chooses the lookup for field "1002". "P" and "B" use the PDR/PBC
				// map, "C" uses the component map, and any other value yields no groups, so the
				// row is dropped.
				var containerType = row1["1003"].ToUpperInvariant();
				List<string> groups;
				switch (containerType) {
				case "P":
					groups = indexGroups[row1["1002"]];
					break;
				case "B":
					groups = indexGroups[row1["1002"]];
					break;
				case "C":
					groups = cpt_to_group[row1["1002"]] ?? new List<string>();
					break;
				default:
					groups = new List<string>();
					break;
				}
				// Only the first RMR row for a given field "1009" key sets its groups. RMS and RMB
				// rows read these groups through that key.
				if (!rmrGroups.ContainsKey(row1["1009"])) {
					rmrGroups.Add(row1["1009"], groups);
				}
				// When PBC rows are generated, an RMR that pointed at a PDR is retyped as "B" and
				// re-keyed to the generated PBC id. The groups were already read with the original
				// key.
				if (row1["1003"].ToUpperInvariant() == "P" && options.GeneratePBCFromPDR) {
					row1["1003"] = "B"; // RM-1595
					row1["1002"] = newPBCUniqueIDForComponentID[row1["1002"]].ToString();
				}
				foreach (var groupID in groups.Distinct()) {
					var outFile = targetFiles[groupID];
					if (outFile == null) {
						LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={groupID}.", nameof(SplitByOriginDropShip));
					}
					if (outFile.Files[MDFiles.RMR] == null) {
						outFile.CreateFile(MDFiles.RMR);
					}
					outFile.Files[MDFiles.RMR].WriteRow(row1);
				}
			}

			// Each CQT row goes to the jobs of its own container. Field "1006" is the container
			// id.
			for (int i = 0; i < _InputStream.CQT.RowsCount; i++) {
				_CancelationTokenSource.Token.ThrowIfCancellationRequested();
				var row1 = _InputStream.CQT.Read<RowModelCQT>(i);
				row1 = row1.ConvertRow<RowModelCQT>(MDFiles.CQT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
				var containerOrChildContainerID = row1["1006"];
				KeysCSM csm = FKValues[_InputStream].CSM[containerOrChildContainerID];
				var groups = new List<string>();
				var assignToOriginGroup = originContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
				var assignToDropShipGroup = dropShipContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
				if (assignToOriginGroup && !groups.Contains("Origin")) {
					groups.Add("Origin");
				}
				if (assignToDropShipGroup && !groups.Contains("DropShip")) {
					groups.Add("DropShip");
				}
				foreach (var groupID in groups.Distinct()) {
					// The groups are also stored on the CQT key object. The SEG pass later reads
					// them to recount service levels per job, so this pass must run before it.
					FKValues[_InputStream].CQT[row1.ContainerQuantityID].SplitGroups.Add(groupID);
					var outFile = targetFiles[groupID];
					if (outFile != null) {
						if (outFile.Files[MDFiles.CQT] == null) {
							outFile.CreateFile(MDFiles.CQT);
						}
						outFile.Files[MDFiles.CQT].WriteRow(row1);
					}
				}
			}

			// The remaining files are dispatched by type. CQT, CPT, MPA, PDR, PBC and RMR were
			// written above and fall through to the empty default, and the header is built after
			// this loop.
			foreach (var file in _InputStream.Files) {
				var containerType = file.Key;
				int i;
				switch (containerType) {
				case MDFiles.CCR:
					for (i = 0; i < file.Value.RowsCount; i++) {
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						var row1 = file.Value.Read<RowModelCCR>(i);
						row1 = row1.ConvertRow<RowModelCCR>(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						// CCR rows reuse the groups CPT cached for their component. An unknown
						// component is logged and the row is skipped without clearing errorFree.
						var ipGroups = cpt_to_group[row1.ComponentID];
						if (ipGroups == null) {
							LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain CPT record with ComponentID={row1.ComponentID}.", nameof(SplitByOriginDropShip));
							continue;
						}
						foreach (var groupID in ipGroups.Distinct()) {
							var outFile = targetFiles[groupID];
							if (outFile == null) {
								LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={groupID}.", nameof(SplitByOriginDropShip));
							}
							if (outFile.CCR == null) {
								outFile.CreateFile(MDFiles.CCR);
							}
							outFile.CCR.WriteRow(row1);
						}
					}
					break;
				case MDFiles.CSM:
				case MDFiles.MIR:
				case MDFiles.ICR:
				case MDFiles.SNR:
				case MDFiles.PLR:
				case MDFiles.IMR:
				case MDFiles.OCI:
					// Every file in this group has a direct container id: field "1002" for IMR,
					// "1101" for OCI, and "1006" for the rest. Each row is placed with the same
					// container match test.
					for (i = 0; i < file.Value.RowsCount; i++) {
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						var row1 = file.Value.Read<RowModelAny>(i);
						row1 = row1.ConvertRow<RowModelAny>(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						string containerID;
						switch (containerType) {
						case MDFiles.IMR:
							containerID = row1["1002"];
							break;
						case MDFiles.OCI:
							containerID = row1["1101"];
							break;
						case MDFiles.CQT:
							containerID = row1["1006"];
							break;
						case MDFiles.SNR:
							containerID = row1["1006"];
							break;
						case MDFiles.PLR:
							containerID = row1["1006"];
							break;
						case MDFiles.ICR:
							containerID = row1["1006"];
							break;
						case MDFiles.MIR:
							containerID = row1["1006"];
							break;
						case MDFiles.CSM:
							containerID = row1["1006"];
							break;
						default:
							containerID = null;
							break;
						}
						KeysCSM csm = FKValues[_InputStream].CSM[containerID];
						var groups = new List<string>();
						var assignToOriginGroup = originContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
						var assignToDropShipGroup = dropShipContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
						if (assignToOriginGroup && !groups.Contains("Origin")) {
							groups.Add("Origin");
						}
						if (assignToDropShipGroup && !groups.Contains("DropShip")) {
							groups.Add("DropShip");
						}
						foreach (var groupID in groups.Distinct()) {
							var outFile = targetFiles[groupID];
							if (outFile != null) {
								if (outFile.Files[file.Key] == null) {
									outFile.CreateFile(file.Key);
								}
								outFile.Files[file.Key].WriteRow(row1);
							}
						}
					}
					break;
				case MDFiles.PQT:
				case MDFiles.SFR:
				case MDFiles.UPA:
					// When PBC rows are generated from PDR, UPA rows are not copied to any output
					// job.
					if (!(options.GeneratePBCFromPDR && containerType == MDFiles.UPA)) {
						for (i = 0; i < file.Value.RowsCount; i++) {
							_CancelationTokenSource.Token.ThrowIfCancellationRequested();
							var row1 = file.Value.Read<RowModelAny>(i);
							row1 = row1.ConvertRow<RowModelAny>(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
							KeysCSM csm;
							switch (containerType) {
							case MDFiles.PQT:
								// PQT and UPA reach their container through the CQT named in field
								// "1034", and SFR through the CQT in field "1006".
								csm = FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[row1["1034"]].ContainerID];
								break;
							case MDFiles.SFR:
								csm = FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[row1["1006"]].ContainerID];
								break;
							case MDFiles.UPA:
								csm = FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[row1["1034"]].ContainerID];
								break;
							default:
								csm = null;
								break;
							}
							// SFR keys are remapped to the generated PBC id in the same way as
							// RMR, SFB and EPD.
							if (options.GeneratePBCFromPDR && file.Key == MDFiles.SFR) {
								// The lookup uses the original PDR key, so the PDR pass must run
								// first. It is what filled newPBCUniqueIDForComponentID.
								row1["1018"] = newPBCUniqueIDForComponentID[row1["1018"]].ToString();
							}

							var groups = new List<string>();

							var assignToOriginGroup = originContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
							var assignToDropShipGroup = dropShipContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
							if (assignToOriginGroup && !groups.Contains("Origin")) {
								groups.Add("Origin");
							}
							if (assignToDropShipGroup && !groups.Contains("DropShip")) {
								groups.Add("DropShip");
							}

							foreach (var groupID in groups.Distinct()) {
								var outFile = targetFiles[groupID];
								if (outFile != null) {
									if (outFile.Files[file.Key] == null) {
										outFile.CreateFile(file.Key);
									}
									outFile.Files[file.Key].WriteRow(row1);
								}
							}
						}
					}
					break;
				case MDFiles.MPU:
				case MDFiles.MCR:
				case MDFiles.PAR:
					for (i = 0; i < file.Value.RowsCount; i++) {
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						var row1 = file.Value.Read<RowModelAny>(i);
						row1 = row1.ConvertRow<RowModelAny>(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						List<string> groups;
						switch (containerType) {
						case MDFiles.MCR:
							// MPU and MCR rows use their MPU id (field "1003") and segment (field
							// "1002") as the key into the map built from CQT. A pair no CQT
							// referenced reads as null, so the row is logged and skipped.
							groups = mpu_to_group[new MpuPK(row1["1003"], row1["1002"])];
							break;
						case MDFiles.MPU:
							groups = mpu_to_group[new MpuPK(row1["1003"], row1["1002"])];
							break;
						case MDFiles.PAR:
							// A PAR row follows both its MPU/segment pair and its component, so
							// it lands in every job that either one reached.
							groups = (mpu_to_group[new MpuPK(row1["1003"], row1["1002"])] ?? new List<string>()).Concat(cpt_to_group[row1["1004"]] ?? new List<string>()).ToList();
							break;
						default:
							groups = null;
							break;
						}
						if (groups == null) {
							LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)}" + $" cannot split file {file.Key}.", nameof(SplitByOriginDropShip));
							continue;
						}
						foreach (var groupID in groups.Distinct()) {
							var outFile = targetFiles[groupID];
							if (outFile != null) {
								if (outFile.Files[file.Key] == null) {
									outFile.CreateFile(file.Key);
								}
								outFile.Files[file.Key].WriteRow(row1);
							}
						}
					}
					break;
				case MDFiles.SEG:
				case MDFiles.WSR:
				case MDFiles.MSR:
					// A segment-level row goes to every job that holds at least one container of
					// that segment, matched on field "1002".
					for (i = 0; i < file.Value.RowsCount; i++) {
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						var row1 = file.Value.Read<RowModelAny>(i);
						row1 = row1.ConvertRow<RowModelAny>(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						IEnumerable<KeysCSM> segmentContainers;
						switch (containerType) {
						case MDFiles.SEG:
							segmentContainers = FKValues[_InputStream].CSM.Values.Where(p => p.SegmentID == row1["1002"]);
							break;
						case MDFiles.WSR:
							segmentContainers = FKValues[_InputStream].CSM.Values.Where(p => p.SegmentID == row1["1002"]);
							break;
						case MDFiles.MSR:
							segmentContainers = FKValues[_InputStream].CSM.Values.Where(p => p.SegmentID == row1["1002"]);
							break;
						default:
							segmentContainers = null;
							break;
						}
						var ipGroups = new List<string>();
						var recalcFullService = false;

						foreach (var csm in segmentContainers) {
							var assignToOriginGroup1 = originContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
							var assignToDropShipGroup1 = dropShipContainers.Any(p => p.ContainerID == csm.ContainerID || p.ContainerID == csm.SiblingRefID || p.ParentContainerID == csm.ContainerID || (!String.IsNullOrEmpty(csm.SiblingRefID) && p.ContainerID == csm.SiblingRefID));
							if (assignToOriginGroup1 && !ipGroups.Contains("Origin")) {
								ipGroups.Add("Origin");
							}
							if (assignToDropShipGroup1 && !ipGroups.Contains("DropShip")) {
								ipGroups.Add("DropShip");
							}
							// The flag depends only on the file type and the row, so it is true
							// for a SEG row marked "M" that has at least one container in the
							// segment.
							recalcFullService = file.Key == MDFiles.SEG && row1["1146"] == "M";
						}

						foreach (var groupID in ipGroups.Distinct()) {
							var outFile = targetFiles[groupID];
							if (outFile != null) {
								if (outFile.Files[file.Key] == null) {
									outFile.CreateFile(file.Key);
								}
								if (recalcFullService) {
									// The mixed service flag is recomputed per job from the CQTs
									// of this segment assigned to that job. Example: Origin has
									// only "F" and gets "F"; DropShip has "F" and " " and gets
									// "M"; a job with no "F" gets " ".
									var serviceLevels = FKValues[_InputStream].CQT.Values
										.Where(p => FKValues[_InputStream].CSM[p.ContainerID].SegmentID == row1["1002"] && p.SplitGroups.Contains(groupID))
										.Select(p => p.ServiceLevelIndicator).Distinct().ToArray();
									row1["1146"] = serviceLevels.Length == 1 && serviceLevels[0] == "F" ? "F" : serviceLevels.Contains("F") ? "M" : " ";
								}
								outFile.Files[file.Key].WriteRow(row1);
							}
						}
					}
					break;
				case MDFiles.RMS:
				case MDFiles.RMB:
					for (i = 0; i < file.Value.RowsCount; i++) {
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						var row1 = file.Value.Read<RowModelAny>(i);
						row1 = row1.ConvertRow<RowModelAny>(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						List<string> groups;
						switch (containerType) {
						case MDFiles.RMS:
							// RMS and RMB rows follow the RMR row whose field "1009" key equals
							// their field "1002".
							groups = rmrGroups[row1["1002"]];
							break;
						case MDFiles.RMB:
							groups = rmrGroups[row1["1002"]];
							break;
						default:
							groups = null;
							break;
						}
						foreach (var groupID in groups.Distinct()) {
							var outFile = targetFiles[groupID];
							if (outFile == null) {
								LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={groupID}.", nameof(SplitByOriginDropShip));
							}
							if (outFile.Files[file.Key] == null) {
								outFile.CreateFile(file.Key);
							}
							outFile.Files[file.Key].WriteRow(row1);
						}

					}
					break;
				case MDFiles.SFB:
				case MDFiles.EPD:
					for (i = 0; i < file.Value.RowsCount; i++) {
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						var row1 = file.Value.Read<RowModelAny>(i);
						row1 = row1.ConvertRow<RowModelAny>(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						List<string> groups;
						switch (containerType) {
						case MDFiles.SFB:
							// SFB (field "1018") and EPD (field "1002") follow the PDR or PBC row
							// they reference. The groups are read before the key is rewritten to
							// the generated PBC id below.
							groups = indexGroups[row1["1018"]];
							break;
						case MDFiles.EPD:
							groups = indexGroups[row1["1002"]];
							break;
						default:
							groups = null;
							break;
						}
						if (options.GeneratePBCFromPDR) {
							switch (containerType) {
							case MDFiles.SFB:
								row1["1018"] = newPBCUniqueIDForComponentID[row1["1018"]].ToString();
								break;
							case MDFiles.EPD:
								row1["1002"] = newPBCUniqueIDForComponentID[row1["1002"]].ToString();
								break;
							}
						}
						foreach (var groupID in groups.Distinct()) {
							var outFile = targetFiles[groupID];
							if (outFile != null) {
								if (outFile.Files[file.Key] == null) {
									outFile.CreateFile(file.Key);
								}
								outFile.Files[file.Key].WriteRow(row1);
							}
						}
					}
					break;
				case MDFiles.HDR:
				case MDFiles.MPA:
				default:
					break;
				}
			}

			// The header row whose history status is "C" provides the job name and number used for
			// every output job.
			var festival = FKValues[_InputStream].HDR.FirstOrDefault(p => p.HistoryStatus?.ToUpperInvariant() == "C");

			// create HDR files
			foreach (KeyValuePair<string, MDFileStream> targetFile in targetFiles.ToList()) {
				// A target holding at most one file is disposed and removed, so it produces no
				// output job.
				if (targetFile.Value.Files.Count <= 1) {
					targetFile.Value.Dispose();
					targetFiles.Remove(targetFile.Key);
					continue;
				}
				// Sequence numbers count down from the largest HistoricalSequenceNum across all
				// loaded headers. Example: with a largest value of 3 and two input header rows,
				// the history rows get 3 and 2, and the new current row gets 1.
				var minSeqNo = FKValues.Values.SelectMany(p => p.HDR).Max(p => p.HistoricalSequenceNum);
				long insertAt = -1;
				MDFileStream inStream = null;

				if (_InputStream.HDR != null && _InputStream.HDR.RowsCount != 0) { // HDR, exists in store, create one
					if (targetFile.Value.HDR == null) {
						targetFile.Value.CreateFile(MDFiles.HDR);
					}
					var attempts = minSeqNo;
					// If no positive number is found, numbering starts from 9999 instead.
					if (attempts < 1) {
						attempts = 9999;
					}

					// The job name is customized only when custom naming conventions are
					// configured. It is limited to the width of field "1103" in the output header
					// layout and varies by group key.
					string joblabel =
						_Options.CustomNamingConventions.Count > 0
						? GetCustomizedJobName(
								festival.JobName,
								targetFile.Value.HDR.RowDefinition
									.FirstOrDefault(p => p.Name == "1103")
									.Length,
								targetFile.Key,
								festival.JobNumber,
								this._Options)
							: festival.JobName;

					// The job number always goes through the customization, limited to the width
					// of field "1102".
					string jobNumber =
						GetCustomizedJobName(
									festival.JobNumber,
									targetFile.Value.HDR.RowDefinition
										.FirstOrDefault(p => p.Name == "1102")
										.Length,
									targetFile.Key,
									festival.JobNumber,
									_Options);

					// Each input header row is copied as a history row with a new sequence number
					// and the output version in field "1101".
					for (long j = 0; (_InputStream.HDR != null && j < _InputStream.HDR.RowsCount); j++) {
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						var row1 = _InputStream.HDR.Read<RowModelHDR>(j);
						row1 = row1.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

						row1.HistoricalSequenceNum = attempts.ToString();
						attempts--;
						if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles)) {
							row1["1101"] = options.MDVersionOutputFiles;
						}
						else {
							row1["1101"] = this._InputStream.Version;
						}
						//find the first component that is complete - ie has 'c' for 1148 . 
						//Later we will copy the job details to the 1102 & 1103 of this location for each file.
						if (inStream == null) {
							if (row1["1148"]?.ToUpperInvariant() == "C") {
								insertAt = j;
								inStream = _InputStream;
							}
						}
						// Every copied row is marked "H", so only the row appended below is
						// current in the output.
						row1["1148"] = "H";  // history status, set as H (history)

						targetFile.Value.HDR.WriteRow(row1);
					}

					var mdmVersion = "7.1.0.10";
					// If the running assembly's file version cannot be read, the literal version
					// above is kept and the error is ignored.
					try {
						var currentAssembly = Assembly.GetExecutingAssembly();
						if (currentAssembly != null) {
							mdmVersion = FileVersionInfo.GetVersionInfo(currentAssembly.Location).FileVersion;
						}
					}
					catch {
					}

					//write record
					var row = inStream.HDR.Read<RowModelHDR>(insertAt);
					row = row.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[inStream], _InputStream.Version, options.MDVersionOutputFiles);
					row.HistoricalSequenceNum = attempts.ToString();
					attempts--;
					row["1102"] = jobNumber;
					row["1103"] = joblabel;
					row["1150"] = "Sample Vendor Inc.";
					row["1155"] = "MDManager .NET";
					row["1151"] = mdmVersion;
					row["1156"] = "support@vendor.example";
					if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles)) {
						row["1101"] = options.MDVersionOutputFiles;
					}
					else {
						row["1101"] = this._InputStream.Version;
					}
					// Each count field is refreshed only when the row's layout holds it, read as
					// non-null. The count comes from the rows written to this job's file, and 0 is
					// used when the file was never created. When the count is 0, the paired flag
					// field is set to "N".
					if (row["1118"] != null) {
						var count = targetFile.Value.CPT?.RowsCount ?? 0;
						row["1118"] = count.ToString();
						if (count == 0) {
							row["1119"] = "N";
						}
					}
					if (row["1181"] != null) {
						var count = targetFile.Value.CCR?.RowsCount ?? 0;
						row["1181"] = count.ToString();
						if (count == 0) {
							row["1180"] = "N";
						}
					}

					if (row["1126"] != null) {
						var count = targetFile.Value.CQT?.RowsCount ?? 0;
						row["1126"] = count.ToString();
						if (count == 0) {
							row["1127"] = "N";
						}
					}

					if (row["1120"] != null) {
						var count = targetFile.Value.CSM?.RowsCount ?? 0;
						row["1120"] = count.ToString();
						if (count == 0) {
							row["1121"] = "N";
						}
					}

					if (row["1188"] != null) {
						var count = targetFile.Value.EPD?.RowsCount ?? 0;
						row["1188"] = count.ToString();
						if (count == 0) {
							row["1189"] = "N";
						}
					}

					if (row["1136"] != null) {
						var count = targetFile.Value.ICR?.RowsCount ?? 0;
						row["1136"] = count.ToString();
						if (count == 0) {
							row["1137"] = "N";
						}
					}

					if (row["1158"] != null) {
						var count = targetFile.Value.MPA?.RowsCount ?? 0;
						row["1158"] = count.ToString();
						if (count == 0) {
							row["1159"] = "N";
						}
					}

					if (row["1113"] != null) {
						var count = targetFile.Value.MPU?.RowsCount ?? 0;
						row["1113"] = count.ToString();
						if (count == 0) {
							row["1114"] = "N";
						}
					}

					if (row["1142"] != null) {
						var count = targetFile.Value.MIR?.RowsCount ?? 0;
						row["1142"] = count.ToString();
						if (count == 0) {
							row["1143"] = "N";
						}
					}

					if (row["1144"] != null) {
						var count = targetFile.Value.MSR?.RowsCount ?? 0;
						row["1144"] = count.ToString();
						if (count == 0) {
							row["1145"] = "N";
						}
					}

					if (row["1115"] != null) {
						var count = targetFile.Value.MCR?.RowsCount ?? 0;
						row["1115"] = count.ToString();
						if (count == 0) {
							row["1116"] = "N";
						}
					}

					if (row["1134"] != null) {
						var count = targetFile.Value.PLR?.RowsCount ?? 0;
						row["1134"] = count.ToString();
						if (count == 0) {
							row["1135"] = "N";
						}
					}

					if (row["1128"] != null) {
						var count = targetFile.Value.PQT?.RowsCount ?? 0;
						row["1128"] = count.ToString();
						if (count == 0) {
							row["1129"] = "N";
						}
					}

					// For PBC and PDR, a flag of "N" is also changed to "O" when the job does hold
					// rows of that file. Other flag values are left as they were.
					if (row["1178"] != null) {
						var count = targetFile.Value.PBC?.RowsCount ?? 0;
						row["1178"] = count.ToString();
						if (count == 0) {
							row["1179"] = "N";
						}
						else if (row["1179"] == "N") {
							row["1179"] = "O";
						}
					}
					if (row["1138"] != null) {
						var count = targetFile.Value.PDR?.RowsCount ?? 0;
						row["1138"] = count.ToString();
						if (count == 0) {
							row["1139"] = "N";
						}
						else if (row["1139"] == "N") {
							row["1139"] = "O";
						}
					}

					if (row["1146"] != null) {
						var count = targetFile.Value.PAR?.RowsCount ?? 0;
						row["1146"] = count.ToString();
						if (count == 0) {
							row["1147"] = "N";
						}
					}

					if (row["1195"] != null) {
						var count = targetFile.Value.RMB?.RowsCount ?? 0;
						row["1195"] = count.ToString();
						if (count == 0) {
							row["1196"] = "N";
						}
					}

					if (row["1190"] != null) {
						var count = targetFile.Value.RMR?.RowsCount ?? 0;
						row["1190"] = count.ToString();
						if (count == 0) {
							row["1191"] = "N";
						}
					}

					if (row["1193"] != null) {
						var count = targetFile.Value.RMS?.RowsCount ?? 0;
						row["1193"] = count.ToString();
						if (count == 0) {
							row["1194"] = "N";
						}
					}

					if (row["1132"] != null) {
						var count = targetFile.Value.SNR?.RowsCount ?? 0;
						row["1132"] = count.ToString();
						if (count == 0) {
							row["1133"] = "N";
						}
					}

					if (row["1111"] != null) {
						var count = targetFile.Value.SEG?.RowsCount ?? 0;
						row["1111"] = count.ToString();
						if (count == 0) {
							row["1112"] = "N";
						}
					}

					if (row["1140"] != null) {
						var count = targetFile.Value.SFR?.RowsCount ?? 0;
						row["1140"] = count.ToString();
						if (count == 0) {
							row["1141"] = "N";
						}
					}

					if (row["1186"] != null) {
						var count = targetFile.Value.SFB?.RowsCount ?? 0;
						row["1186"] = count.ToString();
						if (count == 0) {
							row["1187"] = "N";
						}
					}

					if (row["1184"] != null) {
						var count = targetFile.Value.UPA?.RowsCount ?? 0;
						row["1184"] = count.ToString();
						if (count == 0) {
							row["1185"] = "N";
						}
					}

					if (row["1130"] != null) {
						var count = targetFile.Value.WSR?.RowsCount ?? 0;
						row["1130"] = count.ToString();
						if (count == 0) {
							row["1131"] = "N";
						}
					}

					if (row["1170"] != null) {
						var count = targetFile.Value.IMR?.RowsCount ?? 0;
						row["1170"] = count.ToString();
						if (count == 0) {
							row["1171"] = "N";
						}
					}

					if (row["1172"] != null) {
						var count = targetFile.Value.OCI?.RowsCount ?? 0;
						row["1172"] = count.ToString();
						if (count == 0) {
							row["1173"] = "N";
						}
					}
					if (row["1144"] != null) {
						var count = targetFile.Value.MSR?.RowsCount ?? 0;
						row["1144"] = count.ToString();
						if (count == 0) {
							row["1145"] = "N";
						}
					}

					// The current header row is written after all history rows, so it is the last
					// row of each job's header file.
					targetFile.Value.HDR.WriteRow(row);
				}
			}
			// Targets that survived are still open in targetFiles for the caller.
			return errorFree;
		}
	}
}
