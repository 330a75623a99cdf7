/*
 * Drives a Weigh-Tronix NCI 7600 scale over a serial port. The constructor copies the factory
 * defaults (9600 baud, 7 data bits, Even, two stop bits) into the ACTUAL_ fields. Each DeviceBase
 * timer tick then passes the port and _MyState to a WT_Protocol_7620 reader. SetZero writes
 * straight to the port instead of going through that protocol object.
 */
using System.IO.Ports;

namespace daltebex.DvMX
{
public class WT_7620_Serial : ScaleBaseSerial
{
	// Factory Settings:
	private const int DEFAULT_BaudRate = 9600;
	private const int DEFAULT_DataBits = 7;
	private const Parity DEFAULT_Parity = Parity.Even;
	private const StopBits DEFAULT_StopBits = StopBits.Two;
	
	private ProtocolBase	_Protocol				= new WT_Protocol_7620();

	public WT_7620_Serial()
	{
		_MyType				= DeviceDefs.WT_7620_Serial;
		_MyManufacturer		= DeviceManufacturers.WeighTronix;
		_MyName				= "WT76XX";
		_MyTechnology		= DeviceTechnology.Serial;
		_friendlyName		= "Weigh-Tronix NCI 7600";
        _HasRetailScaleMode = true;
		_isZeroable			= true;

		// Set to Factory Default Values so that all actual parms are intialized..
		ACTUAL_BaudRate		= DEFAULT_BaudRate;
		ACTUAL_DataBits		= DEFAULT_DataBits;
		ACTUAL_Parity		= DEFAULT_Parity;
		ACTUAL_StopBits		= DEFAULT_StopBits;
	}

	public override void GetDefaultSerialSettings(out int baudRate, out int dataBits, out Parity parity, out StopBits stopBits)
	{
		baudRate	= DEFAULT_BaudRate;
		dataBits	= DEFAULT_DataBits;
		parity		= DEFAULT_Parity;
		stopBits	= DEFAULT_StopBits;
	}

	/// <summary>
	/// Lists eight options, Even and then Odd, at 2400 to 19200 baud, all with two stop bits. The
	/// three-argument constructor gives each one 7 data bits, so the third entry matches the
	/// default exactly.
	/// </summary>
	public override SerialPortSettings[] GetSupportedSerialSettings()
	{
		return new SerialPortSettings[]
		{
			new SerialPortSettings( 2400	, Parity.Even	, StopBits.Two ),
			new SerialPortSettings( 4800	, Parity.Even	, StopBits.Two ),
			new SerialPortSettings( 9600	, Parity.Even	, StopBits.Two ),	// default
			new SerialPortSettings( 19200	, Parity.Even	, StopBits.Two ),
			
			new SerialPortSettings( 2400	, Parity.Odd	, StopBits.Two ),
			new SerialPortSettings( 4800	, Parity.Odd	, StopBits.Two ),
			new SerialPortSettings( 9600	, Parity.Odd	, StopBits.Two ),
			new SerialPortSettings( 19200	, Parity.Odd	, StopBits.Two ),
		} ;
	}

	protected override void OnTimerTick()
	{
		_Protocol.GetNextPacket_Serial( _MyComPort , _MyState );
	}

	/// <summary>
	/// Sends "Z" followed by ProtocolBase.CR directly on _MyComPort.
	/// </summary>
	public override void SetZero()
	{
		_MyComPort.Write( "Z" + ProtocolBase.CR );
	}
}

} // namespace
