/*
 * Splits one mail data set into an "Auto" set and a "NonAuto" set by sorting its containers from
 * the foreign-key tables and sending every row of every file kind to the set or sets its
 * containers belong to. It first builds the map of qualifying containers. If there is nothing to
 * split, it copies the input unchanged; otherwise it creates both output streams in targetFiles.
 * Lookup maps are filled in a fixed order (MPU pairs from quantities, then components, postage
 * accounts, piece rows and RMR rows), and later file kinds read those maps, so the loops must keep
 * this order. Sibling containers are resolved to their referenced container before they are
 * sorted, and at the end each set with data gets the input headers marked historical plus a
 * rebuilt current header with per-file counts.
 */
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.ForeignKeys.Internal;
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Files;

namespace MailDatFlatFile
{
	public partial class MDSplit : MDProcessBase
	{
		/// <summary>
		/// Returns errorFree as passed in unless a step sets it false: the nothing-to-split path
		/// always returns false, and a component without MCR references also clears it. forceSplit
		/// skips the nothing-to-split test, so both sets are built even when every container falls
		/// on one side. targetFiles receives the two output streams under the keys "Auto" and
		/// "NonAuto", and sets that received no data are removed from it before returning.
		/// </summary>
		private bool SplitByAutoNonAuto(bool errorFree, DefaultDictionary<string, MDFileStream> targetFiles, MDSplitterOptions options, bool forceSplit)
		{
			// A container whose MailClass is in this list never enters the qualifying map,
			// whatever rate its quantities carry.
			string[] principleProcessCategoriesExcludeList = new string[9]
			{
				"PM",
				"MP",
				"IR",
				"OS",
				"NP",
				"CM",
				"PF",
				"NA",
				"NB"
			};
			// The three rate lists are only ever tested together with "I", so a quantity qualifies
			// when its RateCategory appears in any of them or equals "I".
			string[] firstClassRateCategories = new string[6]
			{
				"E",
				"H",
				"L1",
				"L2",
				"L3",
				"L4"
			};
			string[] periodicalsRateCategories = new string[13]
			{
				"A",
				"AF",
				"B",
				"BF",
				"D",
				"DF",
				"E",
				"H",
				"L1",
				"L2",
				"L3",
				"L4",
				"O"
			};
			string[] standardRateCategories = new string[13]
			{
				"A",
				"AF",
				"B",
				"BF",
				"D",
				"DF",
				"E",
				"H",
				"L1",
				"L2",
				"L3",
				"L4",
				"O"
			};
			string[] palletContainerTypeList = MDTypes.PalletsListAll().Replace("'", "").Split(',');
			// Builds the qualifying map: container ID to the container rows that qualify, joined
			// to their segment and quantity rows. A container with no quantity row can never
			// qualify through this join. The key is the container ID, so ContainsKey(containerID)
			// is the membership test used by every later step. As 017's automation rule has it, a
			// container qualifies when its segment is no parcel mailing and a quantity in it is at
			// an automation rate.
			Dictionary<string, List<KeysCSM>> autoCSM = (from c in FKValues[_InputStream].CSM.Values
														 join s in FKValues[_InputStream].SEG.Values on c.SegmentID equals s.SegmentID
														 join q in FKValues[_InputStream].CQT.Values on c.ContainerID equals q.ContainerID
														 where !principleProcessCategoriesExcludeList.Contains(c.MailClass) && (firstClassRateCategories.Contains(q.RateCategory) || periodicalsRateCategories.Contains(q.RateCategory) || standardRateCategories.Contains(q.RateCategory) || q.RateCategory == "I")
														 group c by c.ContainerID into g
														 select g).ToDictionary((IGrouping<string, KeysCSM> g) => g.Key, (IGrouping<string, KeysCSM> g) => g.ToList());
			// Each qualifying container's ancestors are appended to its list. The loop is
			// index-based over the list it grows, so a parent added at the end is visited in turn
			// and its own parent is added: tray T in pallet P in pallet Q gives [T], then [T, P],
			// then [T, P, Q]. Ancestors land only in the values, never in the keys, so they count
			// towards the no-split test below but do not make ContainsKey true for themselves.
			foreach (KeyValuePair<string, List<KeysCSM>> typeToContainer in autoCSM)
			{
				for (int i = 0; i < typeToContainer.Value.Count; i++)
				{
					KeysCSM container = typeToContainer.Value[i];
					// A container with no parent ID is at the top of its chain, so there is
					// nothing to append.
					if (string.IsNullOrEmpty(container.ParentContainerID))
					{
						continue;
					}
					KeysCSM parentContainer = FKValues[_InputStream].CSM[container.ParentContainerID];
					// The Contains check keeps a parent once in the list even when it is reached
					// through several children.
					if (parentContainer != null && !typeToContainer.Value.Contains(parentContainer))
					{
						typeToContainer.Value.Add(parentContainer);
					}
				}
			}
			// Unless forced, the input is left whole in two cases: no container qualifies, or the
			// distinct containers in the map's values (qualifiers plus their ancestors) number as
			// many as all containers whose MailClass is not "TS". Example: 10 containers, 2 of
			// them "TS", and 8 distinct containers in the values meets the second case.
			if (!forceSplit && (autoCSM.Count == 0 || autoCSM.SelectMany((KeyValuePair<string, List<KeysCSM>> csm) => csm.Value).Distinct().Count() == FKValues[_InputStream].CSM.Values.Count((KeysCSM c) => c.MailClass != "TS")))
			{
				// The path is read before the stream is disposed, and the copy then works from
				// that saved path.
				string path = _InputStream.FilePath;
				_InputStream.Dispose();
				string outputFilePath;
				// If any container qualifies, the input is copied under its own file name into the
				// output folder; otherwise it goes into the folder that the NonAuto file name
				// would use.
				if (autoCSM.SelectMany((KeyValuePair<string, List<KeysCSM>> c) => c.Value).Any())
				{
					outputFilePath = System.IO.Path.Combine(_Options.OutputFilesPath, System.IO.Path.GetFileName(path));
				}
				else
				{
					// The job number comes from the first header key whose HeaderCode,
					// upper-cased, is "C"; the same lookup feeds both output names below.
					string directoryName = System.IO.Path.GetDirectoryName(BuildOutputFileName("NonAuto_" + options.MDSetCommonName, options.MDSetCommonName, FKValues[_InputStream].HDR.FirstOrDefault((KeysHDR h) => h.HeaderCode?.ToUpperInvariant() == "C").JobNumber, options));
					outputFilePath = System.IO.Path.Combine(directoryName, System.IO.Path.GetFileName(path));
				}
				System.IO.File.Copy(path, outputFilePath, overwrite: true);
				OutputFiles.Add(outputFilePath);
				LogMessageProcessWarning(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " has nothing to split.", "SplitByAutoNonAuto");
				// The caller gets false on this path even though only a warning was logged.
				errorFree = false;
				return errorFree;
			}
			// Both output streams are created in the temporary folder in the requested output
			// version, named from the common set name with "Auto_" or "NonAuto_" in front.
			string outputAutoName = BuildOutputFileName("Auto_" + options.MDSetCommonName, options.MDSetCommonName, FKValues[_InputStream].HDR.FirstOrDefault((KeysHDR h) => h.HeaderCode?.ToUpperInvariant() == "C").JobNumber, options);
			MDFileStream filesAuto = new MDFileStream().InitializeNew(outputAutoName, _TempFolder, options.MDVersionOutputFiles);
			string outputNonAutoName = BuildOutputFileName("NonAuto_" + options.MDSetCommonName, options.MDSetCommonName, FKValues[_InputStream].HDR.FirstOrDefault((KeysHDR h) => h.HeaderCode?.ToUpperInvariant() == "C").JobNumber, options);
			MDFileStream filesNonAuto = new MDFileStream().InitializeNew(outputNonAutoName, _TempFolder, options.MDVersionOutputFiles);
			// These two keys are the exact group strings every routing step produces, and
			// targetFiles[group] finds a stream only under these names.
			targetFiles.Add("Auto", filesAuto);
			targetFiles.Add("NonAuto", filesNonAuto);
			// The maps are filled in order: cpt_to_group maps component ID to groups, mpu_to_group
			// maps an (MPU, segment) pair to groups, and mpa_to_group maps postage account to
			// groups. csm_to_group is keyed by the piece or barcode key read from PDR/PBC rows,
			// not by a container ID. rmr_to_group is keyed by the RMR field 1009. A null from a
			// map's indexer is treated as "no entry yet".
			DefaultDictionary<string, List<string>> cpt_to_group = new DefaultDictionary<string, List<string>>();
			DefaultDictionary<MpuPK, List<string>> mpu_to_group = new DefaultDictionary<MpuPK, List<string>>();
			DefaultDictionary<string, List<string>> mpa_to_group = new DefaultDictionary<string, List<string>>();
			DefaultDictionary<string, string> csm_to_group = new DefaultDictionary<string, string>();
			DefaultDictionary<string, List<string>> rmr_to_group = new DefaultDictionary<string, List<string>>();
			// Each quantity adds its container's group to the (MPU ID, segment ID) pair of that
			// container, after sibling redirection. An MPU with quantities in both kinds of
			// container ends with both groups, such as ["Auto", "NonAuto"].
			foreach (KeysCQT cqt in FKValues[_InputStream].CQT.Values)
			{
				KeysCSM csm = FKValues[_InputStream].CSM[cqt.ContainerID];
				// A sibling container is sorted and segmented as the container named by
				// SiblingRefID, here and in each later step.
				if (csm.SiblingFlag.ToUpperInvariant() == "Y")
				{
					csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
				}
				MpuPK mpu = new MpuPK(cqt.MailPieceUnitID, csm.SegmentID);
				if (!mpu_to_group.ContainsKey(mpu))
				{
					mpu_to_group.Add(mpu, new List<string>());
				}
				// The group depends only on whether the resolved container ID is a key of autoCSM.
				string group = (autoCSM.ContainsKey(csm.ContainerID) ? "Auto" : "NonAuto");
				if (!mpu_to_group[mpu].Contains(group))
				{
					mpu_to_group[mpu].Add(group);
				}
			}
			// Each loop checks the cancellation token per row, so a cancelled run stops with
			// OperationCanceledException partway through writing.
			for (int i = 0; _InputStream.CPT != null && i < _InputStream.CPT.RowsCount; i++)
			{
				_CancelationTokenSource.Token.ThrowIfCancellationRequested();
				// Every row is converted from the input version to options.MDVersionOutputFiles
				// before it is routed and written, as in every loop below.
				RowModelCPT fileContent = _InputStream.CPT.Read<RowModelCPT>(i);
				fileContent = fileContent.ConvertRow(MDFiles.CPT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
				// A component's groups are computed once and cached, so a ComponentID repeated in
				// CPT reuses the first result.
				List<string> groups = cpt_to_group[fileContent.ComponentID];
				if (groups == null)
				{
					string cptID = fileContent.ComponentID;
					List<RowModelMCR> mcr = FKValues[_InputStream].MCR.ByComponentID[cptID];
					// With no MCR rows the component is logged as an error and cached with an
					// empty list, so its CPT row, and later its CCR rows, go to no set.
					if (mcr == null)
					{
						errorFree = false;
						LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " does not contain MCR references for ComponentID=" + cptID + ".", "SplitByAutoNonAuto");
					}
					groups = new List<string>();
					using (List<RowModelMCR>.Enumerator enumerator = (mcr ?? new List<RowModelMCR>()).GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							RowModelMCR refRec = enumerator.Current;
							// For each MCR (MPU, segment) pair, every quantity of that MPU is
							// scanned, and a quantity counts only when its sibling-resolved
							// container lies in the MCR's segment.
							foreach (KeysCQT qty in FKValues[_InputStream].CQT.Values.Where((KeysCQT q) => q.MailPieceUnitID == refRec.MailPieceUnitID))
							{
								KeysCSM c = FKValues[_InputStream].CSM[qty.ContainerID];
								if (c.SiblingFlag.ToUpperInvariant() == "Y")
								{
									c = FKValues[_InputStream].CSM[c.SiblingRefID];
								}
								if (c.SegmentID == refRec.SegmentID && !groups.Contains(autoCSM.ContainsKey(c.ContainerID) ? "Auto" : "NonAuto"))
								{
									groups.Add(autoCSM.ContainsKey(c.ContainerID) ? "Auto" : "NonAuto");
									// Two groups is the most possible, so the scan of this MCR
									// row's quantities ends early; the outer loop over the
									// remaining MCR rows still runs.
									if (groups.Count == 2)
									{
										break;
									}
								}
							}
						}
					}
					cpt_to_group.Add(fileContent.ComponentID, groups);
				}
				// Distinct keeps a row from being written twice to one set, while a component in
				// both groups is written to both.
				foreach (string group in groups.Distinct())
				{
					MDFileStream target = targetFiles[group];
					// A null target means no stream is registered under that group name, so the
					// row is logged and skipped for that set only.
					if (target == null)
					{
						LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
						continue;
					}
					// Output files are created lazily on first write, so a set only gets the file
					// kinds it actually receives rows for.
					if (target.CPT == null)
					{
						target.CreateFile(MDFiles.CPT);
					}
					target.CPT.WriteRow(fileContent);
				}
			}
			for (int j = 0; _InputStream.MPA != null && j < _InputStream.MPA.RowsCount; j++)
			{
				_CancelationTokenSource.Token.ThrowIfCancellationRequested();
				RowModelMPA fileContent = _InputStream.MPA.Read<RowModelMPA>(j);
				fileContent = fileContent.ConvertRow(MDFiles.MPA, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
				// An account's groups are the union of the groups of every (MPU, segment) pair
				// named by an MCR row that references the account as primary, additional-postage
				// or postage-adjustment account. Example: pair A is Auto only and pair B is in
				// both, which gives ["Auto", "NonAuto"].
				List<string> groups = mpa_to_group[fileContent.MailerPostageAccountID];
				if (groups == null)
				{
					string mpaID = fileContent.MailerPostageAccountID;
					// Each of the three lookups falls back to an empty list, so an account nobody
					// references gets no groups and its MPA row is written to no set.
					IEnumerable<RowModelMCR> mcr = Enumerable.Concat(Enumerable.Concat(FKValues[_InputStream].MCR.ByPrimaryMPAID[mpaID] ?? new List<RowModelMCR>(), FKValues[_InputStream].MCR.ByAdditionalPostageMPAID[mpaID] ?? new List<RowModelMCR>()), FKValues[_InputStream].MCR.ByPostageAdjustmentMPAID[mpaID] ?? new List<RowModelMCR>());
					if (mcr == null)
					{
						errorFree = false;
						LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " does not contain MCR references for ComponentID=" + mpaID + ".", "SplitByAutoNonAuto");
					}
					groups = mcr.Select((RowModelMCR c) => new MpuPK(c.MailPieceUnitID, c.SegmentID)).Distinct().SelectMany((MpuPK m) => mpu_to_group[m])
						.Distinct()
						.ToList();
					mpa_to_group.Add(fileContent.MailerPostageAccountID, groups);
				}
				foreach (string group in groups.Distinct())
				{
					MDFileStream target = targetFiles[group];
					if (target == null)
					{
						LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
						continue;
					}
					if (target.MPA == null)
					{
						target.CreateFile(MDFiles.MPA);
					}
					target.MPA.WriteRow(fileContent);
				}
			}
			// pdr_to_pbc maps a detail row's key (field 1018) to that row's index in the PDR file.
			// It is filled only when barcode rows are generated, and later steps use it to rewrite
			// references to the generated IDs.
			Dictionary<string, int> pdr_to_pbc = new Dictionary<string, int>();
			// PDR and PBC are handled together because both reach their container through the
			// quantity key in field 1034.
			foreach (KeyValuePair<MDFiles, FixedFileStream<ColumnDefinition>> f in _InputStream.Files.Where((KeyValuePair<MDFiles, FixedFileStream<ColumnDefinition>> f) => f.Key == MDFiles.PDR || f.Key == MDFiles.PBC))
			{
				for (int i = 0; i < f.Value.RowsCount; i++)
				{
					_CancelationTokenSource.Token.ThrowIfCancellationRequested();
					RowModelAny fileContent = f.Value.Read<RowModelAny>(i);
					fileContent = fileContent.ConvertRow(f.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
					string containerID = ((f.Key == MDFiles.PDR) ? FKValues[_InputStream].CQT[fileContent["1034"]].ContainerID : ((f.Key == MDFiles.PBC) ? FKValues[_InputStream].CQT[fileContent["1034"]].ContainerID : null));
					KeysCSM csm = FKValues[_InputStream].CSM[containerID];
					if (csm.SiblingFlag.ToUpperInvariant() == "Y")
					{
						containerID = csm.SiblingRefID.Trim();
					}
					string group = (autoCSM.ContainsKey(containerID) ? "Auto" : "NonAuto");
					MDFileStream target = targetFiles[group];
					if (target == null)
					{
						LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
						continue;
					}
					// The group is recorded under the row's own key, 1018 for PDR and 1002 for
					// PBC, so the RMR, EPD and UPA rows that reference a piece can follow it to
					// the same set.
					if (f.Key == MDFiles.PDR)
					{
						csm_to_group.Add(fileContent["1018"], group);
					}
					else if (f.Key == MDFiles.PBC)
					{
						csm_to_group.Add(fileContent["1002"], group);
					}
					// With GeneratePBCFromPDR, a PDR row is not copied; a PBC row is built from it
					// and written to the same set. Its unique ID is the PDR row index: the third
					// row (i = 2) gets "2", and pdr_to_pbc maps its 1018 key to 2. pdr_to_pbc is a
					// Dictionary, so a repeated 1018 key throws ArgumentException.
					if (options.GeneratePBCFromPDR && f.Key == MDFiles.PDR)
					{
						if (target.PBC == null)
						{
							target.CreateFile(MDFiles.PBC);
						}
						pdr_to_pbc.Add(fileContent["1018"], i);
						// The generated row takes job ID, package ID, quantity key and fields
						// 1122, 1117 and 2000 from the detail row, plus a fixed closing field and
						// a CRLF line delimiter.
						RowModelPBC pbcFile = new RowModelPBC();
						pbcFile.Initialize();
						pbcFile.JobID = fileContent["1001"];
						pbcFile.PackageID = fileContent["1012"];
						pbcFile.PBCUniqueID = i.ToString();
						pbcFile.ContainerQuantityID = fileContent["1034"];
						pbcFile["1122"] = fileContent["1122"];
						pbcFile["1117"] = fileContent["1117"];
						pbcFile["2000"] = fileContent["2000"];
						pbcFile["9999"] = "#";
						pbcFile["LineDelimiter"] = "\r\n";
						if (target.PBC == null)
						{
							target.CreateFile(MDFiles.PBC);
						}
						target.PBC.WriteRow(pbcFile);
					}
					else
					{
						// Without the option, and for every PBC row, the converted row is copied
						// unchanged to its set.
						if (target.Files[f.Key] == null)
						{
							target.CreateFile(f.Key);
						}
						target.Files[f.Key].WriteRow(fileContent);
					}
				}
			}
			for (int k = 0; _InputStream.RMR != null && k < _InputStream.RMR.RowsCount; k++)
			{
				_CancelationTokenSource.Token.ThrowIfCancellationRequested();
				RowModelAny fileContent = _InputStream.RMR.Read<RowModelAny>(k);
				fileContent = fileContent.ConvertRow(MDFiles.RMR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
				List<string> groups = new List<string>();
				// RMR rows are routed by the kind of record they point at. "P" and "B" use the
				// piece map built from PDR/PBC, and "C" uses the component map. Any other value
				// leaves groups empty, so the row goes to no set.
				switch (fileContent["1003"].ToUpperInvariant())
				{
				case "P":
					groups = new List<string>
					{
						csm_to_group[fileContent["1002"]]
					};
					break;
				case "B":
					groups = new List<string>
					{
						csm_to_group[fileContent["1002"]]
					};
					break;
				case "C":
					groups = cpt_to_group[fileContent["1002"]] ?? new List<string>();
					break;
				}
				// rmr_to_group keeps the groups of the first RMR row for each 1009 value, and RMS
				// and RMB rows later look up their groups by this key.
				if (!rmr_to_group.ContainsKey(fileContent["1009"]))
				{
					rmr_to_group.Add(fileContent["1009"], groups);
				}
				// The record type is switched to "B" and the key is remapped to the index-based
				// barcode ID, so the reference matches the barcode row generated from the detail
				// row. Routing used the original key, because groups was read before this
				// rewrite.
				if (fileContent["1003"].ToUpperInvariant() == "P" && options.GeneratePBCFromPDR)
				{
					fileContent["1003"] = "B";
					fileContent["1002"] = pdr_to_pbc[fileContent["1002"]].ToString();
				}
				foreach (string group in groups.Distinct())
				{
					MDFileStream target = targetFiles[group];
					if (target == null)
					{
						LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
						continue;
					}
					if (target.Files[MDFiles.RMR] == null)
					{
						target.CreateFile(MDFiles.RMR);
					}
					target.Files[MDFiles.RMR].WriteRow(fileContent);
				}
			}
			// Quantity rows are routed by their own container, read from field 1006 and resolved
			// through a sibling reference when flagged.
			for (int i = 0; i < _InputStream.CQT.RowsCount; i++)
			{
				_CancelationTokenSource.Token.ThrowIfCancellationRequested();
				RowModelCQT fileContent = _InputStream.CQT.Read<RowModelCQT>(i);
				fileContent = fileContent.ConvertRow(MDFiles.CQT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
				string csmID = fileContent["1006"];
				KeysCSM csm = FKValues[_InputStream].CSM[csmID];
				if (csm.SiblingFlag.ToUpperInvariant() == "Y")
				{
					csmID = csm.SiblingRefID.Trim();
				}
				string group = (autoCSM.ContainsKey(csmID) ? "Auto" : "NonAuto");
				// Each quantity's key object records the group it went to. The SEG step below
				// reads SplitGroups, so this loop must run before the per-file loop.
				FKValues[_InputStream].CQT[fileContent.ContainerQuantityID].SplitGroups.Add(group);
				MDFileStream target = targetFiles[group];
				if (target == null)
				{
					LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
					continue;
				}
				if (target.Files[MDFiles.CQT] == null)
				{
					target.CreateFile(MDFiles.CQT);
				}
				target.Files[MDFiles.CQT].WriteRow(fileContent);
			}
			// File kinds with no case here are either handled by the earlier loops (CPT, MPA, PDR,
			// PBC, RMR, CQT) or, for HDR, below the loop; any other kind is not copied.
			foreach (KeyValuePair<MDFiles, FixedFileStream<ColumnDefinition>> f in _InputStream.Files)
			{
				switch (f.Key)
				{
				case MDFiles.CCR:
					for (int i = 0; i < f.Value.RowsCount; i++)
					{
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						RowModelCCR fileContent = f.Value.Read<RowModelCCR>(i);
						fileContent = fileContent.ConvertRow(f.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						// CCR rows take their component's cached groups. A component never seen in
						// CPT gives null, and the row is logged and skipped without changing
						// errorFree.
						List<string> groups = cpt_to_group[fileContent.ComponentID];
						if (groups == null)
						{
							LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " does not contain CPT record with ComponentID=" + fileContent.ComponentID + ".", "SplitByAutoNonAuto");
							continue;
						}
						foreach (string group in groups.Distinct())
						{
							MDFileStream target = targetFiles[group];
							if (target == null)
							{
								LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
								continue;
							}
							if (target.CCR == null)
							{
								target.CreateFile(MDFiles.CCR);
							}
							target.CCR.WriteRow(fileContent);
						}
					}
					break;
				case MDFiles.ICR:
				case MDFiles.PLR:
				case MDFiles.SNR:
				case MDFiles.WSR:
				case MDFiles.SFR:
				case MDFiles.IMR:
					for (int i = 0; i < f.Value.RowsCount; i++)
					{
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						RowModelAny fileContent = f.Value.Read<RowModelAny>(i);
						fileContent = fileContent.ConvertRow(f.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						// Each of these kinds names its container in one field: 1002 for SFR, 1101
						// for IMR and 1006 for the rest.
						string csmID = f.Key switch
						{
							MDFiles.SFR => fileContent["1002"], 
							MDFiles.IMR => fileContent["1101"], 
							MDFiles.SNR => fileContent["1006"], 
							MDFiles.WSR => fileContent["1006"], 
							MDFiles.PLR => fileContent["1006"], 
							MDFiles.ICR => fileContent["1006"], 
							_ => null, 
						};
						KeysCSM csm = FKValues[_InputStream].CSM[csmID];
						if (csm.SiblingFlag == "Y")
						{
							csmID = csm.SiblingRefID.Trim();
						}
						string group = (autoCSM.ContainsKey(csmID) ? "Auto" : "NonAuto");
						MDFileStream target = targetFiles[group];
						if (target == null)
						{
							LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
							continue;
						}
						if (target.Files[f.Key] == null)
						{
							target.CreateFile(f.Key);
						}
						target.Files[f.Key].WriteRow(fileContent);
					}
					break;
				case MDFiles.CSM:
					for (int i = 0; i < f.Value.RowsCount; i++)
					{
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						RowModelAny fileContent = f.Value.Read<RowModelAny>(i);
						fileContent = fileContent.ConvertRow(f.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						// A container row goes to the set of each direct child and, when
						// quantities lie in it, to its own set. Example: pallet P with no
						// quantities holds tray T1 (Auto) and tray T2 (NonAuto), so P's row goes
						// to both sets. A container with neither children nor quantities goes to
						// no set.
						string csmID = fileContent["1006"];
						KeysCSM csm = FKValues[_InputStream].CSM[csmID];
						if (csm.SiblingFlag == "Y")
						{
							csmID = csm.SiblingRefID.Trim();
						}
						// A container row is written to its own set when quantities lie in it, and to
						// every set that holds one of its direct children. Distinct is applied twice;
						// the second pass has no effect.
						foreach (string group in FKValues[_InputStream].CSM.Values.Where((KeysCSM c) => c.ParentContainerID == csmID || (c.ContainerID == csmID && FKValues[_InputStream].CQT.Values.Any((KeysCQT q) => q.ContainerID == csmID))).Select((KeysCSM c) => autoCSM.ContainsKey((c.SiblingFlag != "Y") ? c.ContainerID : c.SiblingRefID.Trim()) ? "Auto" : "NonAuto").Distinct()
							.ToList()
							.Distinct())
						{
							MDFileStream target = targetFiles[group];
							if (target == null)
							{
								LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
								continue;
							}
							if (target.Files[f.Key] == null)
							{
								target.CreateFile(f.Key);
							}
							target.Files[f.Key].WriteRow(fileContent);
						}
					}
					break;
				case MDFiles.MPU:
				case MDFiles.MCR:
				case MDFiles.PAR:
					for (int i = 0; i < f.Value.RowsCount; i++)
					{
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						RowModelAny fileContent = f.Value.Read<RowModelAny>(i);
						fileContent = fileContent.ConvertRow(f.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						// MPU and MCR rows use fields (1003, 1002) as (MPU ID, segment ID), the
						// same shape as the MpuPK keys built from quantities. PAR rows also add
						// the groups of the component in 1004.
						List<string> groups = f.Key switch
						{
							MDFiles.MCR => mpu_to_group[new MpuPK(fileContent["1003"], fileContent["1002"])], 
							MDFiles.MPU => mpu_to_group[new MpuPK(fileContent["1003"], fileContent["1002"])], 
							MDFiles.PAR => (mpu_to_group[new MpuPK(fileContent["1003"], fileContent["1002"])] ?? new List<string>()).Concat(cpt_to_group[fileContent["1004"]] ?? new List<string>()).ToList(), 
							_ => null, 
						};
						// A row that reaches no group is logged as an error and dropped.
						if (groups == null || groups.Count == 0)
						{
							LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + $" cannot split file {f.Key}.", "SplitByAutoNonAuto");
							continue;
						}
						foreach (string group in groups.Distinct())
						{
							MDFileStream target = targetFiles[group];
							if (target == null)
							{
								LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
								continue;
							}
							if (target.Files[f.Key] == null)
							{
								target.CreateFile(f.Key);
							}
							target.Files[f.Key].WriteRow(fileContent);
						}
					}
					break;
				case MDFiles.SEG:
				case MDFiles.MIR:
				case MDFiles.MSR:
					for (int i = 0; i < f.Value.RowsCount; i++)
					{
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						RowModelAny fileContent = f.Value.Read<RowModelAny>(i);
						fileContent = fileContent.ConvertRow(f.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						// A segment-level row goes to the set of each container in its segment
						// (field 1002). A segment with no containers yields no group, and its row
						// is written nowhere.
						IEnumerable<string> groups = f.Key switch
						{
							MDFiles.SEG => FKValues[_InputStream].CSM.Values.Where((KeysCSM c) => c.SegmentID == fileContent["1002"]).Select((KeysCSM c) => autoCSM.ContainsKey((c.SiblingFlag != "Y") ? c.ContainerID : c.SiblingRefID.Trim()) ? "Auto" : "NonAuto"), 
							MDFiles.MIR => FKValues[_InputStream].CSM.Values.Where((KeysCSM c) => c.SegmentID == fileContent["1002"]).Select((KeysCSM c) => autoCSM.ContainsKey((c.SiblingFlag != "Y") ? c.ContainerID : c.SiblingRefID.Trim()) ? "Auto" : "NonAuto"), 
							MDFiles.MSR => FKValues[_InputStream].CSM.Values.Where((KeysCSM c) => c.SegmentID == fileContent["1002"]).Select((KeysCSM c) => autoCSM.ContainsKey((c.SiblingFlag != "Y") ? c.ContainerID : c.SiblingRefID.Trim()) ? "Auto" : "NonAuto"), 
							_ => null, 
						};
						// For a SEG row whose 1146 is "M", that field is recomputed before each
						// write from the FullServiceParticipation of the quantities sent to that
						// set (read from SplitGroups). All "F" gives "F", no "F" gives a blank,
						// and a mix gives "M". Example: a set whose quantities carry "F" and " "
						// gets "M".
						bool forceSingle = f.Key == MDFiles.SEG && fileContent["1146"] == "M";
						foreach (string group in groups.Distinct())
						{
							string groupID = group;
							MDFileStream target = targetFiles[groupID];
							if (target == null)
							{
								LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + groupID + ".", "SplitByAutoNonAuto");
								continue;
							}
							if (target.Files[f.Key] == null)
							{
								target.CreateFile(f.Key);
							}
							if (forceSingle)
							{
								string[] eps_combo = FKValues[_InputStream].CQT.Values.Where((KeysCQT q) => q.SplitGroups.Contains(groupID)).Select((KeysCQT q) => q.FullServiceParticipation).Distinct().ToArray();
								fileContent["1146"] = ((eps_combo.Length == 1 && eps_combo[0] == "F") ? "F" : ((!eps_combo.Contains("F")) ? " " : "M"));
							}
							target.Files[f.Key].WriteRow(fileContent);
						}
					}
					break;
				case MDFiles.PQT:
				case MDFiles.SFB:
				case MDFiles.OCI:
					// With barcode generation on, OCI rows are copied to neither set.
					if (options.GeneratePBCFromPDR && f.Key == MDFiles.OCI)
					{
						break;
					}
					for (int i = 0; i < f.Value.RowsCount; i++)
					{
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						RowModelAny fileContent = f.Value.Read<RowModelAny>(i);
						fileContent = fileContent.ConvertRow(f.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						// The container comes from the quantity named in 1034 for PQT and OCI, or
						// in 1006 for SFB.
						string csmID = f.Key switch
						{
							MDFiles.PQT => FKValues[_InputStream].CQT[fileContent["1034"]].ContainerID, 
							MDFiles.SFB => FKValues[_InputStream].CQT[fileContent["1006"]].ContainerID, 
							MDFiles.OCI => FKValues[_InputStream].CQT[fileContent["1034"]].ContainerID, 
							_ => null, 
						};
						KeysCSM csm = FKValues[_InputStream].CSM[csmID];
						if (csm.SiblingFlag.ToUpperInvariant() == "Y")
						{
							csmID = csm.SiblingRefID.Trim();
						}
						string group = (autoCSM.ContainsKey(csmID) ? "Auto" : "NonAuto");
						// SFB's piece reference is rewritten to the generated barcode ID. The
						// Dictionary indexer throws KeyNotFoundException if that key came from no
						// PDR row.
						if (options.GeneratePBCFromPDR && f.Key == MDFiles.SFB)
						{
							fileContent["1018"] = pdr_to_pbc[fileContent["1018"]].ToString();
						}
						MDFileStream target = targetFiles[group];
						if (target == null)
						{
							LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
							continue;
						}
						if (target.Files[f.Key] == null)
						{
							target.CreateFile(f.Key);
						}
						target.Files[f.Key].WriteRow(fileContent);
					}
					break;
				case MDFiles.EPD:
				case MDFiles.UPA:
					for (int i = 0; i < f.Value.RowsCount; i++)
					{
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						RowModelAny fileContent = f.Value.Read<RowModelAny>(i);
						fileContent = fileContent.ConvertRow(f.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						// EPD and UPA rows follow the piece they reference through the group
						// recorded in the PDR/PBC step. The key is read for routing before any
						// remapping below.
						string group = f.Key switch
						{
							MDFiles.EPD => csm_to_group[fileContent["1018"]], 
							MDFiles.UPA => csm_to_group[fileContent["1002"]], 
							_ => null, 
						};
						if (options.GeneratePBCFromPDR)
						{
							switch (f.Key)
							{
							case MDFiles.EPD:
								fileContent["1018"] = pdr_to_pbc[fileContent["1018"]].ToString();
								break;
							case MDFiles.UPA:
								fileContent["1002"] = pdr_to_pbc[fileContent["1002"]].ToString();
								break;
							}
						}
						MDFileStream target = targetFiles[group];
						if (target == null)
						{
							LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
							continue;
						}
						if (target.Files[f.Key] == null)
						{
							target.CreateFile(f.Key);
						}
						target.Files[f.Key].WriteRow(fileContent);
					}
					break;
				case MDFiles.RMS:
				case MDFiles.RMB:
					for (int i = 0; i < f.Value.RowsCount; i++)
					{
						_CancelationTokenSource.Token.ThrowIfCancellationRequested();
						RowModelAny fileContent = f.Value.Read<RowModelAny>(i);
						fileContent = fileContent.ConvertRow(f.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
						// RMS and RMB rows follow the RMR row whose 1009 value equals their 1002.
						List<string> groups = f.Key switch
						{
							MDFiles.RMS => rmr_to_group[fileContent["1002"]], 
							MDFiles.RMB => rmr_to_group[fileContent["1002"]], 
							_ => null, 
						};
						foreach (string group in groups.Distinct())
						{
							MDFileStream target = targetFiles[group];
							if (target == null)
							{
								LogMessageProcessError(System.IO.Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + group + ".", "SplitByAutoNonAuto");
								continue;
							}
							if (target.Files[f.Key] == null)
							{
								target.CreateFile(f.Key);
							}
							target.Files[f.Key].WriteRow(fileContent);
						}
					}
					break;
				}
			}
			// The header key with code "C" supplies the job name and number for each rebuilt
			// current header.
			KeysHDR jobnuminfo = FKValues[_InputStream].HDR.FirstOrDefault((KeysHDR keys) => keys.HeaderCode?.ToUpperInvariant() == "C");
			// ToList takes a snapshot so that sets can be removed from targetFiles while iterating.
			foreach (KeyValuePair<string, MDFileStream> item in targetFiles.ToList())
			{
				// A set whose Files collection holds at most one entry is disposed and removed, so
				// the caller only sees sets that received data.
				if (item.Value.Files.Count <= 1)
				{
					item.Value.Dispose();
					targetFiles.Remove(item.Key);
					continue;
				}
				// histSeq starts at the largest HistoricalSequenceNum across all streams' header
				// keys, or at 9999 when that is below 1, and counts down. With a maximum of 5 and
				// two input header rows, the copies get 5 and 4 and the new current header gets 3.
				// It is recomputed for each set, so every set starts from the same number.
				long histSeq = FKValues.Values.SelectMany((DependentReferences c) => c.HDR).Max((KeysHDR k) => k.HistoricalSequenceNum);
				long holdHistSeq = -1L;
				MDFileStream holdStream = null;
				// Without input header rows, the set keeps its data files but gets no header.
				if (_InputStream.HDR == null || _InputStream.HDR.RowsCount == 0)
				{
					continue;
				}
				if (item.Value.HDR == null)
				{
					item.Value.CreateFile(MDFiles.HDR);
				}
				if (histSeq < 1)
				{
					histSeq = 9999L;
				}
				// The job name is customised only when custom naming conventions exist, while the
				// job number always goes through GetCustomizedJobName. Each call receives the
				// width of the header column with order number 17 or 6, plus the group name.
				string newJobName = ((_Options.CustomNamingConventions.Count > 0) ? GetCustomizedJobName(jobnuminfo.JobName, item.Value.HDR.RowDefinition.FirstOrDefault((ColumnDefinition c) => c.OrderNumber == 17).Length, item.Key, jobnuminfo.JobNumber, _Options) : jobnuminfo.JobName);
				string newJobNumber = GetCustomizedJobName(jobnuminfo.JobNumber, item.Value.HDR.RowDefinition.FirstOrDefault((ColumnDefinition c) => c.OrderNumber == 6).Length, item.Key, jobnuminfo.JobNumber, _Options);
				// Every input header row is copied into the set with the next lower sequence
				// number, with 1101 set to the output version (or the input version when none is
				// given) and 1148 set to "H".
				for (long j = 0L; _InputStream.HDR != null && j < _InputStream.HDR.RowsCount; j++)
				{
					_CancelationTokenSource.Token.ThrowIfCancellationRequested();
					RowModelHDR hdrRow = _InputStream.HDR.Read<RowModelHDR>(j);
					hdrRow = hdrRow.ConvertRow(MDFiles.HDR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
					hdrRow.HistoricalSequenceNum = histSeq.ToString();
					histSeq--;
					if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
					{
						hdrRow["1101"] = options.MDVersionOutputFiles;
					}
					else
					{
						hdrRow["1101"] = _InputStream.Version;
					}
					// The first row whose 1148 is "C" is remembered by its index, and becomes the
					// template for the new current header.
					if (holdStream == null && hdrRow["1148"]?.ToUpperInvariant() == "C")
					{
						holdHistSeq = j;
						holdStream = _InputStream;
					}
					hdrRow["1148"] = "H";
					item.Value.HDR.WriteRow(hdrRow);
				}
				// The fixed string is a fallback. The executing assembly's file version replaces
				// it, and any exception while reading that version leaves the fallback.
				string mdmanVersion = "7.1.0.10";
				try
				{
					System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
					if (assembly != null)
					{
						mdmanVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
					}
				}
				catch
				{
				}
				// The template row is read again and converted, then takes the next sequence
				// number, the customised job number and name, fixed creator fields and the version
				// in 1101.
				RowModelHDR newCurrentHdr = holdStream.HDR.Read<RowModelHDR>(holdHistSeq);
				newCurrentHdr = newCurrentHdr.ConvertRow(MDFiles.HDR, FKValues[holdStream], _InputStream.Version, options.MDVersionOutputFiles);
				newCurrentHdr.HistoricalSequenceNum = histSeq.ToString();
				histSeq--;
				newCurrentHdr["1102"] = newJobNumber;
				newCurrentHdr["1103"] = newJobName;
				newCurrentHdr["1150"] = "Example Software, LLC";
				newCurrentHdr["1155"] = "MDManager .NET";
				newCurrentHdr["1151"] = mdmanVersion;
				newCurrentHdr["1156"] = "support@vendor.example";
				if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
				{
					newCurrentHdr["1101"] = options.MDVersionOutputFiles;
				}
				else
				{
					newCurrentHdr["1101"] = _InputStream.Version;
				}
				// Each count block below runs only when its header field exists. It sets the field
				// to the row count of the matching file in this set (0 when the set lacks that
				// file), and on 0 sets the companion field to "N". Example: a set with 40 CQT rows
				// gets "40" in 1126, and a set without PQT gets "0" in 1128 and "N" in 1129.
				if (newCurrentHdr["1118"] != null)
				{
					int count = item.Value.CPT?.RowsCount ?? 0;
					newCurrentHdr["1118"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1119"] = "N";
					}
				}
				if (newCurrentHdr["1181"] != null)
				{
					int count = item.Value.CCR?.RowsCount ?? 0;
					newCurrentHdr["1181"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1180"] = "N";
					}
				}
				if (newCurrentHdr["1126"] != null)
				{
					int count = item.Value.CQT?.RowsCount ?? 0;
					newCurrentHdr["1126"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1127"] = "N";
					}
				}
				if (newCurrentHdr["1120"] != null)
				{
					int count = item.Value.CSM?.RowsCount ?? 0;
					newCurrentHdr["1120"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1121"] = "N";
					}
				}
				if (newCurrentHdr["1188"] != null)
				{
					int count = item.Value.EPD?.RowsCount ?? 0;
					newCurrentHdr["1188"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1189"] = "N";
					}
				}
				if (newCurrentHdr["1136"] != null)
				{
					int count = item.Value.ICR?.RowsCount ?? 0;
					newCurrentHdr["1136"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1137"] = "N";
					}
				}
				if (newCurrentHdr["1158"] != null)
				{
					int count = item.Value.MPA?.RowsCount ?? 0;
					newCurrentHdr["1158"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1159"] = "N";
					}
				}
				if (newCurrentHdr["1113"] != null)
				{
					int count = item.Value.MPU?.RowsCount ?? 0;
					newCurrentHdr["1113"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1114"] = "N";
					}
				}
				if (newCurrentHdr["1142"] != null)
				{
					int count = item.Value.MIR?.RowsCount ?? 0;
					newCurrentHdr["1142"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1143"] = "N";
					}
				}
				if (newCurrentHdr["1144"] != null)
				{
					int count = item.Value.MSR?.RowsCount ?? 0;
					newCurrentHdr["1144"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1145"] = "N";
					}
				}
				if (newCurrentHdr["1115"] != null)
				{
					int count = item.Value.MCR?.RowsCount ?? 0;
					newCurrentHdr["1115"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1116"] = "N";
					}
				}
				if (newCurrentHdr["1134"] != null)
				{
					int count = item.Value.PLR?.RowsCount ?? 0;
					newCurrentHdr["1134"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1135"] = "N";
					}
				}
				if (newCurrentHdr["1128"] != null)
				{
					int count = item.Value.PQT?.RowsCount ?? 0;
					newCurrentHdr["1128"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1129"] = "N";
					}
				}
				// For PBC and PDR, a nonzero count also changes a companion value of "N" to "O".
				if (newCurrentHdr["1178"] != null)
				{
					int count = item.Value.PBC?.RowsCount ?? 0;
					newCurrentHdr["1178"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1179"] = "N";
					}
					else if (newCurrentHdr["1179"] == "N")
					{
						newCurrentHdr["1179"] = "O";
					}
				}
				if (newCurrentHdr["1138"] != null)
				{
					int count = item.Value.PDR?.RowsCount ?? 0;
					newCurrentHdr["1138"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1139"] = "N";
					}
					else if (newCurrentHdr["1139"] == "N")
					{
						newCurrentHdr["1139"] = "O";
					}
				}
				if (newCurrentHdr["1146"] != null)
				{
					int count = item.Value.PAR?.RowsCount ?? 0;
					newCurrentHdr["1146"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1147"] = "N";
					}
				}
				if (newCurrentHdr["1195"] != null)
				{
					int count = item.Value.RMB?.RowsCount ?? 0;
					newCurrentHdr["1195"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1196"] = "N";
					}
				}
				if (newCurrentHdr["1190"] != null)
				{
					int count = item.Value.RMR?.RowsCount ?? 0;
					newCurrentHdr["1190"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1191"] = "N";
					}
				}
				if (newCurrentHdr["1193"] != null)
				{
					int count = item.Value.RMS?.RowsCount ?? 0;
					newCurrentHdr["1193"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1194"] = "N";
					}
				}
				if (newCurrentHdr["1132"] != null)
				{
					int count = item.Value.SNR?.RowsCount ?? 0;
					newCurrentHdr["1132"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1133"] = "N";
					}
				}
				if (newCurrentHdr["1111"] != null)
				{
					int count = item.Value.SEG?.RowsCount ?? 0;
					newCurrentHdr["1111"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1112"] = "N";
					}
				}
				if (newCurrentHdr["1140"] != null)
				{
					int count = item.Value.SFR?.RowsCount ?? 0;
					newCurrentHdr["1140"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1141"] = "N";
					}
				}
				if (newCurrentHdr["1186"] != null)
				{
					int count = item.Value.SFB?.RowsCount ?? 0;
					newCurrentHdr["1186"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1187"] = "N";
					}
				}
				if (newCurrentHdr["1184"] != null)
				{
					int count = item.Value.UPA?.RowsCount ?? 0;
					newCurrentHdr["1184"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1185"] = "N";
					}
				}
				if (newCurrentHdr["1130"] != null)
				{
					int count = item.Value.WSR?.RowsCount ?? 0;
					newCurrentHdr["1130"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1131"] = "N";
					}
				}
				if (newCurrentHdr["1170"] != null)
				{
					int count = item.Value.IMR?.RowsCount ?? 0;
					newCurrentHdr["1170"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1171"] = "N";
					}
				}
				if (newCurrentHdr["1172"] != null)
				{
					int count = item.Value.OCI?.RowsCount ?? 0;
					newCurrentHdr["1172"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1173"] = "N";
					}
				}
				if (newCurrentHdr["1144"] != null)
				{
					int count = item.Value.MSR?.RowsCount ?? 0;
					newCurrentHdr["1144"] = count.ToString();
					if (count == 0)
					{
						newCurrentHdr["1145"] = "N";
					}
				}
				// The rebuilt current header is written last, after the historical copies.
				item.Value.HDR.WriteRow(newCurrentHdr);
			}
			// Here errorFree is false if it came in false or if a component lacked MCR references.
			return errorFree;
		}
	}
}
