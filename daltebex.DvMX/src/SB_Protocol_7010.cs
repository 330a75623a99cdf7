using daltebex.Helpers.Misc;

namespace daltebex.DvMX
{

/// <summary>
/// Salter Brecknell 7010: sends without being asked, one line per reading: status ("ST" stable,
/// "US" unstable, "OL" overload), "GS" (gross), the weight with its unit, CR LF, e.g.
/// "ST,GS,+0001.25lb".
/// </summary>
public class SB_Protocol_7010 : ProtocolBase
{
	protected override string Terminator { get { return CR + LF; } }

	protected override void ParsePacket( string packet , ScaleBase.Scale_State state )
	{
		string[] fields = packet.Split( ',' );
		if ( fields.Length < 3 )
			return;

		if ( fields[0] == "OL" )
		{
			state.SetFailure( "Salter Brecknell 7010: overload" );
			return;
		}

		decimal weight;
		Unit.Weights unit;
		if ( ParseWeight( fields[2] , out weight , out unit ) )
			state.SetReading( weight , unit , fields[0] == "ST" );
	}
}

} // namespace
