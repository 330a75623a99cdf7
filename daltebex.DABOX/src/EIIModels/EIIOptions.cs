/*
 * Carries a list of EIIDetail pieces on top of the inherited WBIMDOptionsBase options.
 */
using System.Collections.Generic;

namespace daltebex.DABOX.EIIModels
{
	public class EIIOptions : WBIMDOptionsBase
	{
		public List<EIIDetail> listDetailData { get; set; }

	}
}
