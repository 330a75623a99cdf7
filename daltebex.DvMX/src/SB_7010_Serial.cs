using System.IO.Ports;

namespace daltebex.DvMX
{
/// <summary>
/// Not zeroable; the 7010 drains several packets per tick instead of reading one.
/// </summary>
public class SB_7010_Serial : ScaleBaseSerial
{
	// Factory Settings: 
	private const int DEFAULT_BaudRate = 2400;
	private const int DEFAULT_DataBits = 8;
	private const Parity DEFAULT_Parity = Parity.None;
	private const StopBits DEFAULT_StopBits = StopBits.Two;
	
	private ProtocolBase _Protocol_7010	= new SB_Protocol_7010();

	public SB_7010_Serial()
	{
		_MyType				= DeviceDefs.SB_7010;
		_MyManufacturer		= DeviceManufacturers.SalterBrecknell;
		_MyName				= "7010SB";
		_MyTechnology		= DeviceTechnology.Serial;
		_friendlyName		= "Salter Brecknell 7010SB / Weigh-Tronix 7010";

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

	public override SerialPortSettings[] GetSupportedSerialSettings()
	{
		return new SerialPortSettings[]
		{
			new SerialPortSettings( DEFAULT_BaudRate , DEFAULT_DataBits , DEFAULT_Parity , DEFAULT_StopBits ),	// default
		} ;
	}

	/// <summary>
	/// Lets callers run a read cycle on demand; it bypasses the timer's reentry guard, so it can
	/// overlap a running tick.
	/// </summary>
	public void TriggerTimerTick()
	{
		OnTimerTick();
	}

	protected override void OnTimerTick()
	{
		bool repeat_read = true;

		while( repeat_read )
		{
			// Keeps reading while the protocol reports more data, updating state after each packet
			// so no reading is lost before the next tick.
			repeat_read = _Protocol_7010.GetNextPacket_Serial( _MyComPort , _MyState );
			if ( repeat_read )
				_MyState.Update();
		}
	}
}

} // namespace
