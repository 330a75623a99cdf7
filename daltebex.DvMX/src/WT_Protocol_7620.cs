using daltebex.Helpers.Misc;

namespace daltebex.DvMX
{

/// <summary>
/// Weigh-Tronix NCI 7600 series: the host sends "W" CR; the scale answers LF, the weight with its
/// unit ("  1.25lb"), CR, LF, two status characters, CR, ETX. Status 1: bit 0 in motion, bit 1 at
/// zero, bit 2 RAM error, bit 3 EEPROM error; status 2: bit 0 under capacity, bit 1 over capacity,
/// bit 2 ROM error, bit 3 faulty calibration.
/// </summary>
public class WT_Protocol_7620 : ProtocolBase
{
	private const int	STATUS1_Motion			= 0x01;
	private const int	STATUS1_Errors			= 0x0C;
	private const int	STATUS2_UnderCapacity	= 0x01;
	private const int	STATUS2_Errors			= 0x0E;

	public WT_Protocol_7620()
	{
		_Command_Read	= "W" + CR;
	}

	protected override string Terminator { get { return ETX.ToString(); } }

	protected override void ParsePacket( string packet , ScaleBase.Scale_State state )
	{
		string[] lines = packet.Trim( '\n' , '\r' ).Split( new[] { CR + LF } , System.StringSplitOptions.None );
		string status = ( lines.Length > 1 ? lines[1].Trim() : "" );
		int status1 = ( status.Length > 0 ? status[0] : 0 );
		int status2 = ( status.Length > 1 ? status[1] : 0 );

		if ( ( status1 & STATUS1_Errors ) != 0 || ( status2 & STATUS2_Errors ) != 0 )
		{
			state.SetFailure( "Weigh-Tronix scale error, status " + status );
			return;
		}
		if ( ( status2 & STATUS2_UnderCapacity ) != 0 )
		{
			state.SetMotion();
			return;
		}

		decimal weight;
		Unit.Weights unit;
		if ( ParseWeight( lines[0] , out weight , out unit ) )
			state.SetReading( weight , unit , ( status1 & STATUS1_Motion ) == 0 );
	}
}

/// <summary>
/// Weigh-Tronix NCI 7623: the 7600 protocol.
/// </summary>
public class WT_Protocol_7623 : WT_Protocol_7620
{
}

/// <summary>
/// Weigh-Tronix NCI 7815: the 7600 protocol.
/// </summary>
public class WT_Protocol_7815 : WT_Protocol_7620
{
}

} // namespace
