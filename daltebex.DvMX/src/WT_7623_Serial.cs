/*
 * Drives a Weigh-Tronix NCI 7623 scale over a serial port at one fixed setting: 9600 baud, 8 data
 * bits, no parity, one stop bit. The constructor copies that setting into the ACTUAL_ fields. Each
 * DeviceBase timer tick hands the port and _MyState to a WT_Protocol_7623 reader, and SetZero
 * writes to the port directly.
 */
using System.IO.Ports;

namespace daltebex.DvMX
{
public class WT_7623_Serial : ScaleBaseSerial
{
	// Factory Settings:
	private const int DEFAULT_BaudRate = 9600;
	private const int DEFAULT_DataBits = 8;
	private const Parity DEFAULT_Parity = Parity.None;
	private const StopBits DEFAULT_StopBits = StopBits.One;
	
	private ProtocolBase	_Protocol				= new WT_Protocol_7623();

	public WT_7623_Serial()
	{
		_MyType				= DeviceDefs.WT_7623_Serial;
		_MyManufacturer		= DeviceManufacturers.WeighTronix;
		_MyName				= "WT7623";
		_MyTechnology		= DeviceTechnology.Serial;
		_friendlyName		= "Weigh-Tronix NCI 7623";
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
	/// Returns a single entry, the default, so this device offers no alternative settings.
	/// </summary>
	public override SerialPortSettings[] GetSupportedSerialSettings()
	{
		return new SerialPortSettings[]
		{
			new SerialPortSettings( DEFAULT_BaudRate , DEFAULT_DataBits , DEFAULT_Parity , DEFAULT_StopBits ),	// default
		} ;
	}

	protected override void OnTimerTick()
	{
		_Protocol.GetNextPacket_Serial( _MyComPort , _MyState );
	}

	/// <summary>
	/// Writes "Z" plus ProtocolBase.CR straight to _MyComPort, bypassing the protocol object.
	/// </summary>
	public override void SetZero()
	{
		_MyComPort.Write( "Z" + ProtocolBase.CR );
	}
}

} // namespace
