/*
 * Builds a new scale driver for an alias; AutoDetect walks SerialAliases on each port and then
 * USBAliases, so "SIM" is made only when named directly.
 */
using System;

namespace daltebex.DvMX
{

/// <summary>
/// Makes the driver of a scale from its alias (the driver's MyName, as stored in the settings).
/// </summary>
public static class wbScaleFactory
{
	/// <summary>
	/// Array order is the order AutoDetect tries models on each port; the first model to report a
	/// reading is kept.
	/// </summary>
	public static readonly string[] SerialAliases	= { "FB9000S" , "FB9000S2" , "PS15S" , "7010SB" , "WT76XX" , "WT7623" , "WT7815" };
	public static readonly string[] USBAliases		= { "FB9000U" , "PS15U" , "PS60U" };

	public static ScaleBase CreateScale( string alias )
	{
		switch ( alias )
		{
			case "FB9000S":		return new FB_Ultegra9000_Serial();
			case "FB9000S2":	return new FB_Ultegra9000_Serial_2();
			case "FB9000U":		return new FB_Ultegra9000_USB();
			case "PS15S":		return new MT_PS15_Serial();
			case "PS15U":		return new MT_PS15_USB();
			case "PS60U":		return new MT_PS60_USB();
			case "7010SB":		return new SB_7010_Serial();
			case "WT76XX":		return new WT_7620_Serial();
			case "WT7623":		return new WT_7623_Serial();
			case "WT7815":		return new WT_7815_Serial();
			case "SIM":			return new SimulatedScale();
			// Matching is case-sensitive, and a null or unlisted alias throws instead of returning
			// null.
			default:			throw new ArgumentException( "Unknown scale: " + alias );
		}
	}
}

} // namespace
