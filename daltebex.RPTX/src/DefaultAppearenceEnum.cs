/*
 * Lists three appearance choices, with None as the zero default.
 */
using System.Diagnostics.CodeAnalysis;

using daltebex;
using daltebex.DABOX;

namespace daltebex.RPTX
{
	public enum DefaultAppearenceEnum
	{
		None    = 0
	,	Inherit = 1
	,	DefaultWB = 2
	};
}
