/*
 * Drives a Mettler Toledo PS15 scale over a serial port. The constructor sets identity and mode
 * flags and copies the factory defaults (9600 baud, 7 data bits, Even, one stop bit) into the
 * ACTUAL_ fields. After DeviceBase.OpenDevice starts its timer, each tick hands the port and
 * _MyState to an MT_Protocol_PS15 reader, and SetMode and SetZero go through that same protocol
 * object.
 */
using System.IO.Ports;

namespace daltebex.DvMX
{
public class MT_PS15_Serial : ScaleBaseSerial
{
	private const int DEFAULT_BaudRate = 9600;
	private const int DEFAULT_DataBits = 7;
	private const Parity DEFAULT_Parity = Parity.Even;
	private const StopBits DEFAULT_StopBits = StopBits.One;
	
	private ProtocolBase _Protocol_PS15 = new MT_Protocol_PS15();

	public MT_PS15_Serial()
	{
		_MyType					= DeviceDefs.MT_PS15_Serial;
		_MyManufacturer			= DeviceManufacturers.MettlerToledo;
		_MyName					= "PS15S";
		_MyTechnology			= DeviceTechnology.Serial;
		_friendlyName			= "Mettler Toledo PS15 Serial";
        _HasRetailScaleMode		= true;
        _HasWeightClassifierMode = true;
		_isZeroable				= true;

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
	/// Pairs six baud rates with five parities to make 30 entries, ordered by rate first, so the
	/// first entry is 300 baud Even rather than the default.
	/// </summary>
	public override SerialPortSettings[] GetSupportedSerialSettings()
	{
		int[]		baudRates	= new int[]{ 300,1200,2400,4800,9600,19200 } ;
		Parity[]	parities	= new Parity[]{ Parity.Even, Parity.Mark, Parity.None, Parity.Odd, Parity.Space } ;
		SerialPortSettings[] serialPortSettings = new SerialPortSettings[ baudRates.Length * parities.Length ];
		for ( int i = 0 ; i < baudRates.Length ; i ++ )
		{
			for ( int j = 0 ; j < parities.Length ; j ++ )
			{
				Parity p = parities[j];
				// The slot is i*5+j; None and Space get 8 data bits and the other parities get 7.
				// For example, i=4 and j=3 fill entry 23 with 9600, Odd, 7 bits.
				serialPortSettings[ i * parities.Length + j ] = new SerialPortSettings
					(
						baudRates[i],
						( p == Parity.None || p == Parity.Space ? 8 : 7 ) ,
						p ,
						StopBits.One
					) ;
			}
		}
		return serialPortSettings;
	}

	protected override void OnTimerTick()
	{
		_Protocol_PS15.GetNextPacket_Serial( _MyComPort , _MyState );
	}

	/// <summary>
	/// Passes the mode to the protocol's read command and returns true in every case.
	/// </summary>
	public override bool SetMode(ScaleMode mode)
	{
		_Protocol_PS15.SetCommand_Read(mode);
		return true;
	}
    public override void SetZero()
	{
	    _Protocol_PS15.WriteToPort(_MyComPort, "Z");
	}
}

} // namespace
