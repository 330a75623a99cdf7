using System.Collections.Generic;
using daltebex.DABOX.MailDatCore;

namespace MailDatFlatFile
{
	public partial class MDValidate
	{
		/// <summary>
		/// Keeps of the table's compliance fields only those that belong to the set's Mail.dat
		/// version (a zero bound is open).
		/// </summary>
		protected void GetComplianceValidationData( MailDatTableImportBase mdTable, List<ComplianceValidationDataExt> validationData, int complianceLevel )
		{
			var version = (int)daltebex.DABOX.MailDatCore.MailDatCore.GetMDVersionID( this.Version );
			validationData.RemoveAll( p => ( p.MDVersionIDMin > 0 && version < p.MDVersionIDMin ) || ( p.MDVersionIDMax > 0 && version > p.MDVersionIDMax ) );
		}
	}
}
