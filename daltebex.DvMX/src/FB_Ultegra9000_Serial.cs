using System.IO.Ports;

namespace daltebex.DvMX
{
public class FB_Ultegra9000_Serial : ScaleBaseSerial
{
	private const int DEFAULT_BaudRate = 9600;
	private const int DEFAULT_DataBits = 7;
	private const Parity DEFAULT_Parity = Parity.Odd;
	private const StopBits DEFAULT_StopBits = StopBits.One;
	
	private ProtocolBase _Protocol_Ultegra9000Serial	= new FB_Protocol_Ultegra9000Serial();

	public FB_Ultegra9000_Serial()
	{
		_MyType				= DeviceDefs.FB_Ultegra9000_Serial;
		_MyManufacturer		= DeviceManufacturers.Fairbanks;
		_MyName				= "FB9000S";
		_MyTechnology		= DeviceTechnology.Serial;
		_friendlyName		= "FairBanks Ultegra (Serial Output I)";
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
		// The zero command carries no CR terminator for this variant.
		_Protocol_Ultegra9000Serial.WriteToPort(_MyComPort, "Z");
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
		// A single fixed setting; the list must still hold the default as its first entry.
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
