using System;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using daltebex.Helpers.Misc;

namespace daltebex.DvMX
{

/// <summary>
/// Reads the packets of one serial scale protocol: each read takes what arrived on the port,
/// cuts one packet at the protocol's terminator, lets the protocol parse it into the scale state
/// and polls the scale for the next one (protocols with a read command). The state's Update
/// raises the events.
/// </summary>
public abstract class ProtocolBase
{
	public const string	CR	= "\r";
	public const string	LF	= "\n";
	public const char	STX	= '\x02';
	public const char	ETX	= '\x03';

	// A poll that gets no answer is sent again after this many reads.
	private const int	POLL_RepeatAfterReads	= 3;

	private static readonly Regex	_weightPattern	= new Regex( @"([-+]?\s*\d*\.?\d+)\s*(lb|kg|oz|g)?" , RegexOptions.IgnoreCase );

	private readonly StringBuilder	_buffer	= new StringBuilder();
	private int						_readsSincePoll;

	protected ScaleMode	_Mode			= ScaleMode.Shipping;
	// Sent to ask for a reading; null for scales that send on their own.
	protected string	_Command_Read	= null;

	/// <summary>Ends every packet of the protocol.</summary>
	protected abstract string Terminator { get; }

	/// <summary>Sets the state from one packet (without the terminator).</summary>
	protected abstract void ParsePacket( string packet , ScaleBase.Scale_State state );

	public virtual void SetCommand_Read( ScaleMode mode )
	{
		_Mode	= mode;
	}

	public void WriteToPort( SerialPort port , string text )
	{
		if ( port != null && port.IsOpen )
			port.Write( text );
	}

	/// <summary>
	/// Reads and parses one packet; true when another full packet is already waiting.
	/// </summary>
	public virtual bool GetNextPacket_Serial( SerialPort port , ScaleBase.Scale_State state )
	{
		try
		{
			if ( port.BytesToRead > 0 )
				_buffer.Append( port.ReadExisting() );

			string packet = TakePacket();
			if ( packet == null )
			{
				state.SetNoData();
				state.Update();
				if ( _Command_Read != null && _readsSincePoll++ % POLL_RepeatAfterReads == 0 )
					WriteToPort( port , _Command_Read );
				return false;
			}

			ParsePacket( packet , state );
			state.Update();

			if ( _Command_Read != null )
			{
				_readsSincePoll = 1;
				WriteToPort( port , _Command_Read );
			}
			return _buffer.ToString().Contains( Terminator );
		}
		catch ( Exception ex )
		{
			state.SetFailure( ex.Message );
			state.Update();
			return false;
		}
	}

	private string TakePacket()
	{
		string text = _buffer.ToString();
		int end = text.IndexOf( Terminator , StringComparison.Ordinal );
		if ( end < 0 )
			return null;
		_buffer.Remove( 0 , end + Terminator.Length );
		return text.Substring( 0 , end );
	}

	/// <summary>
	/// A weight text such as "  1.25lb", "+0002.50 kg" or "12 oz": the value in pounds (US) or
	/// kilograms (Metric); ounces and grams are converted. A text without a unit is in pounds.
	/// </summary>
	protected static bool ParseWeight( string text , out decimal weight , out Unit.Weights unit )
	{
		weight	= 0;
		unit	= Unit.Weights.US;
		Match m = _weightPattern.Match( text );
		if ( ! m.Success )
			return false;

		weight = decimal.Parse( m.Groups[1].Value.Replace( " " , "" ) , NumberStyles.Float , CultureInfo.InvariantCulture );
		switch ( m.Groups[2].Value.ToLowerInvariant() )
		{
			case "kg":	unit = Unit.Weights.Metric;							break;
			case "g":	unit = Unit.Weights.Metric;	weight = weight / 1000;	break;
			case "oz":	weight = weight / 16;								break;
		}
		return true;
	}

} // class

} // namespace
