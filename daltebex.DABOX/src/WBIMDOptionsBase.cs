/*
 * Bundles settable values with no logic of its own: file terminator settings, a job, tray and
 * pallet sequences, several name and path strings and an integer compliance level. Nothing here
 * checks them, so code that reads an instance must handle nulls and unset values itself.
 */
using System.Collections.Generic;
using daltebex.Helpers.Data;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX
{
    public abstract class WBIMDOptionsBase
    {
        public MDImportFileTerminators FileTerminators { get; set; }

        public WBIMDJobBase jobData { get; set; }
        public IEnumerable<WBIMDtrayBase> listTrays { get; set; }
        public IEnumerable<WBIMDpalletBase> listPallets { get; set; }
		public string ZippedFileName { get; set; }
		public string OutputFilesPath { get; set; }
		public string MDVersionOutputFiles { get; set; }
		public string MDSetCommonName { get; set; }

		public int MDComplianceLevel { get; set; }
	}
}
