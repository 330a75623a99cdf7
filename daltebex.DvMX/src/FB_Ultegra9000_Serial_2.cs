using System.IO.Ports;

namespace daltebex.DvMX
{
public class FB_Ultegra9000_Serial_2 : ScaleBaseSerial
{
	private const int DEFAULT_BaudRate = 1200;
	private const int DEFAULT_DataBits = 8;
	private const Parity DEFAULT_Parity = Parity.None;
	private const StopBits DEFAULT_StopBits = StopBits.Two;
	
	private ProtocolBase _Protocol_Ultegra9000Serial	= new FB_Protocol_Ultegra9000Serial_2();

	public FB_Ultegra9000_Serial_2()
	{
		_MyType				= DeviceDefs.FB_Ultegra9000_Serial;
		_MyManufacturer		= DeviceManufacturers.Fairbanks;
		_MyName				= "FB9000S2";
		_MyTechnology		= DeviceTechnology.Serial;
		_friendlyName		= "FairBanks Ultegra (Serial Output II)";
		_isZeroable			= true;

		// Set to Factory Default Values so that all actual parms are intialized..
		ACTUAL_BaudRate		= DEFAULT_BaudRate;
		ACTUAL_DataBits		= DEFAULT_DataBits;
		ACTUAL_Parity		= DEFAULT_Parity;
		ACTUAL_StopBits		= DEFAULT_StopBits;
	}

	// Device may override these methods to do real work when called
	public override void SetZero()
	{
		// Sent through the protocol's WriteToPort rather than the port directly, with a CR
		// terminator.
		_Protocol_Ultegra9000Serial.WriteToPort(_MyComPort, "Z" + ProtocolBase.CR);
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

	public override SerialPortSettings[] GetSupportedSerialSettings()
	{
		// Only one setting is offered, so the port settings cannot be changed from the default.
		return new SerialPortSettings[]
		{
			new SerialPortSettings( DEFAULT_BaudRate , DEFAULT_DataBits , DEFAULT_Parity , DEFAULT_StopBits ),	// default
		} ;
	}

	protected override void OnTimerTick()
	{
		_Protocol_Ultegra9000Serial.GetNextPacket_Serial( _MyComPort , _MyState );
	}

}

} // namespace
