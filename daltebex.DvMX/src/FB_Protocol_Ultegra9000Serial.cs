using daltebex.Helpers.Misc;

namespace daltebex.DvMX
{

/// <summary>
/// Fairbanks Ultegra, Serial Output I: the host sends "W"; the scale answers STX, the weight with
/// its unit ("  12.34 LB"), a status letter (S stable, M in motion, O over capacity, U under zero)
/// and CR.
/// </summary>
public class FB_Protocol_Ultegra9000Serial : ProtocolBase
{
	public FB_Protocol_Ultegra9000Serial()
	{
		_Command_Read	= "W";
	}

	protected override string Terminator { get { return CR; } }

	protected override void ParsePacket( string packet , ScaleBase.Scale_State state )
	{
		string body = packet.TrimStart( STX ).TrimEnd();
		if ( body.Length == 0 )
			return;

		char status = char.ToUpperInvariant( body[ body.Length - 1 ] );
		if ( status == 'O' )
		{
			state.SetFailure( "Fairbanks Ultegra: over capacity" );
			return;
		}
		if ( status == 'U' )
		{
			state.SetMotion();
			return;
		}

		decimal weight;
		Unit.Weights unit;
		if ( ParseWeight( body.Substring( 0 , body.Length - 1 ) , out weight , out unit ) )
			state.SetReading( weight , unit , status == 'S' );
	}
}

/// <summary>
/// Fairbanks Ultegra, Serial Output II: the Serial Output I packets, commands ended by CR.
/// </summary>
public class FB_Protocol_Ultegra9000Serial_2 : FB_Protocol_Ultegra9000Serial
{
	public FB_Protocol_Ultegra9000Serial_2()
	{
		_Command_Read	= "W" + CR;
	}
}

} // namespace
