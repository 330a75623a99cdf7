/*
 * Drives a Weigh-Tronix NCI 7815 scale over a serial port. The constructor copies the factory
 * defaults (9600 baud, 7 data bits, Even, one stop bit) into the ACTUAL_ fields. After
 * DeviceBase.OpenDevice starts its timer, every tick (first after 100 ms, then every 400 ms)
 * passes the port and _MyState to a WT_Protocol_7815 reader. SetZero bypasses that reader and
 * writes to the port itself.
 */
using System.IO.Ports;

namespace daltebex.DvMX
{
public class WT_7815_Serial : ScaleBaseSerial
{
	// Factory Settings:
	private const int DEFAULT_BaudRate = 9600;
	private const int DEFAULT_DataBits = 7;
	private const Parity DEFAULT_Parity = Parity.Even;
	private const StopBits DEFAULT_StopBits = StopBits.One;
	
	private ProtocolBase	_Protocol				= new WT_Protocol_7815();

	public WT_7815_Serial()
	{
		_MyType				= DeviceDefs.WT_7815_Serial;
		_MyManufacturer		= DeviceManufacturers.WeighTronix;
		_MyName				= "WT7815";
		_MyTechnology		= DeviceTechnology.Serial;
		_friendlyName		= "Weigh-Tronix NCI 7815";
        _HasRetailScaleMode = true;
		_isZeroable			= true;

		// Set to Factory Default Values so that all actual parms are intialized..
		ACTUAL_BaudRate		= DEFAULT_BaudRate;
		ACTUAL_DataBits		= DEFAULT_DataBits;
		ACTUAL_Parity		= DEFAULT_Parity;
		ACTUAL_StopBits		= DEFAULT_StopBits;
	}

	// Return the serial port default settings.  In classes where no explicit default is known
	// the defaults will be set randomly to define a valid set.
	public override void GetDefaultSerialSettings(out int baudRate, out int dataBits, out Parity parity, out StopBits stopBits)
	{
		baudRate	= DEFAULT_BaudRate;
		dataBits	= DEFAULT_DataBits;
		parity		= DEFAULT_Parity;
		stopBits	= DEFAULT_StopBits;
	}

	/// <summary>
	/// Lists fourteen options in Even, Odd and None groups, all with one stop bit. The
	/// three-argument constructor gives Even and Odd 7 data bits and None 8. The None group has no
	/// 2400 baud entry, and the default is the fourth entry.
	/// </summary>
	public override SerialPortSettings[] GetSupportedSerialSettings()
	{
		return new SerialPortSettings[]
		{
			new SerialPortSettings( 1200	, Parity.Even	, StopBits.One ),
			new SerialPortSettings( 2400	, Parity.Even	, StopBits.One ),
			new SerialPortSettings( 4800	, Parity.Even	, StopBits.One ),
			new SerialPortSettings( 9600	, Parity.Even	, StopBits.One ),	// default
			new SerialPortSettings( 19200	, Parity.Even	, StopBits.One ),
			
			new SerialPortSettings( 1200	, Parity.Odd	, StopBits.One ),
			new SerialPortSettings( 2400	, Parity.Odd	, StopBits.One ),
			new SerialPortSettings( 4800	, Parity.Odd	, StopBits.One ),
			new SerialPortSettings( 9600	, Parity.Odd	, StopBits.One ),
			new SerialPortSettings( 19200	, Parity.Odd	, StopBits.One ),

			new SerialPortSettings( 1200	, Parity.None	, StopBits.One ),
			new SerialPortSettings( 4800	, Parity.None	, StopBits.One ),
			new SerialPortSettings( 9600	, Parity.None	, StopBits.One ),
			new SerialPortSettings( 19200	, Parity.None	, StopBits.One ),
		} ;
	}

	protected override void OnTimerTick()
	{
		_Protocol.GetNextPacket_Serial( _MyComPort , _MyState );
	}

	/// <summary>
	/// Sends "Z" and ProtocolBase.CR directly on _MyComPort; the protocol object is not involved.
	/// </summary>
	public override void SetZero()
	{
		_MyComPort.Write( "Z" + ProtocolBase.CR );
	}
}

} // namespace
