/*
 * Runs one of three freight-table imports on a wbNPS root, chosen by the serviceRequested
 * argument. Each import hands its request to Helpers.DoRequest with a callback to the matching
 * importer. The root is always returned, with any failure recorded in its Exception.
 */
using System;
using System.Windows;
using daltebex.CommonX.Structures;
using wbXMLRequest;
using daltebex.QUABEVIK;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using daltebex.Helpers.Data;
using System.Data.OleDb;
using daltebex.DABOX.FileTransferProcess;
using daltebex.DABOX;
using daltebex.Helpers.Misc;

namespace daltebex.QUABEVIK
{
	public class ServiceFreightTable
	{
		private object _threadLocker = new object();

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode, string serviceRequested)
		{
			try {
				// Matching ignores surrounding spaces and letter case, so " freighttable " selects
				// FREIGHTTABLE. An unknown value does nothing, and a null value throws into the
				// catch.
				string objectAction = serviceRequested.Trim().ToUpper();
				switch (objectAction) {
					case "FREIGHTTABLE":
						{
							wbXMLRequest.wbNPS.FreightTableLocalType FreightTableRoot = aRoot.FreightTable;
							FreightTableImport worker = new FreightTableImport();
							// Only the import call is locked, so imports of all three kinds on one
							// instance run one at a time, while reading the root and creating the
							// importer are not serialized.
							lock (_threadLocker) {
								Helpers.DoRequest(FreightTableRoot.FreightTableImportRequest, rs => worker.DoRequest(rs));
							}
							break;
						}
					case "FREIGHTTABLEIMPORTWBI2011":
						{
							wbXMLRequest.wbNPS.FreightTableImportWBI2011LocalType FreightTableImportWBI2011Root = aRoot.FreightTableImportWBI2011;
							FreightTableImportWBI2011 worker = new FreightTableImportWBI2011();
							lock (_threadLocker) {
								Helpers.DoRequest(FreightTableImportWBI2011Root.FreightTableImportWBI2011Request, rs => worker.DoRequest(rs));
							}
							break;
						}
					case "MSIFREIGHTTABLE":
						{
							wbXMLRequest.wbNPS.MSIFreightTableLocalType MSIFreightTableRoot = aRoot.MSIFreightTable;
							MSIFreightTableImport worker = new MSIFreightTableImport();
							lock (_threadLocker) {
								Helpers.DoRequest(MSIFreightTableRoot.MSIFreightTableImportRequest, rs => worker.DoRequest(rs));
							}
							break;
						}
				}
			} catch (Exception ex) {
				aRoot.Exception = ex.GetExceptionMessage();
			}
			return aRoot;
		}
	}
}
