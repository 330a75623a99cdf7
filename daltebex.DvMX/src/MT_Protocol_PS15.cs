using daltebex.Helpers.Misc;

namespace daltebex.DvMX
{

/// <summary>
/// Mettler Toledo PS15 (8213 protocol): the host sends "W"; the scale answers STX, the weight
/// ("01.250", pounds unless it ends in "kg") and CR when the weight is stable, or STX, "?", a
/// status byte and CR when it is not: bit 0 in motion, bit 1 over capacity, bit 2 under zero.
/// </summary>
public class MT_Protocol_PS15 : ProtocolBase
{
	private const int	STATUS_Motion		= 0x01;
	private const int	STATUS_OverCapacity	= 0x02;
	private const int	STATUS_UnderZero	= 0x04;

	public MT_Protocol_PS15()
	{
		_Command_Read	= "W";
	}

	protected override string Terminator { get { return CR; } }

	public override void SetCommand_Read( ScaleMode mode )
	{
		base.SetCommand_Read( mode );
		// Weight classifier mode reads the weight class ("H") instead of the weight.
		_Command_Read	= ( mode == ScaleMode.WeightClassifier ? "H" : "W" );
	}

	protected override void ParsePacket( string packet , ScaleBase.Scale_State state )
	{
		string body = packet.TrimStart( STX );
		if ( body.StartsWith( "?" ) )
		{
			int status = ( body.Length > 1 ? body[1] : 0 );
			if ( ( status & STATUS_OverCapacity ) != 0 )
				state.SetFailure( "Mettler Toledo PS15: over capacity" );
			else
				state.SetMotion();
			return;
		}

		decimal weight;
		Unit.Weights unit;
		if ( ParseWeight( body , out weight , out unit ) )
			state.SetReading( weight , unit , true );
	}
}

} // namespace
