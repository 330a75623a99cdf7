/*
 * Zero-based ordinal positions, from First (0) to Fourth (3).
 */
namespace daltebex.RPTX.Statements
{
	public enum SequenceNumber
	{
		First   = 0
		, Second  = 1
		, Third   = 2
		, Fourth  = 3
	}
}
