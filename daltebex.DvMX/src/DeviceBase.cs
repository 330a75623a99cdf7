using System;
using System.Threading;
using System.Collections.Generic ;

namespace daltebex.DvMX
{

/// <summary>
/// Common base for all scale drivers: identity, open and close, the polling timer and the error
/// history.
/// </summary>
public abstract class DeviceBase
{

	/// <summary>
	/// Wraps the timer callback so a tick that runs longer than the interval is skipped instead of
	/// run again on top of it.
	/// </summary>
	private class	TimerHandling
	{
		private DeviceBase _subjectDevice;
		private bool	_inhibitTimer;
		// The thread running OnTimerTick, so a close raised from the tick itself does not wait for it.
		public Thread	TickThread;

		public void Initialize( DeviceBase SubjectDevice )
		{
			_subjectDevice	= SubjectDevice ;
			_inhibitTimer	= false;
		}

		public void TimerTick( object TimerState )
		{
			// The flag is plain bool with no lock and is left set if OnTimerTick throws, which
			// stops all later ticks.
			if ( _inhibitTimer )
				return;

			_inhibitTimer = true;
			TickThread = Thread.CurrentThread;
			_subjectDevice.OnTimerTick() ;
			TickThread = null;
			_inhibitTimer = false;
		}
	}

	protected 	DeviceManufacturers _MyManufacturer;
	protected 	DeviceDefs	_MyType;
	protected	string		_MyName				= "";

	protected 	string		_statusText			= "";
	
	protected	DeviceTechnology	_MyTechnology;


	private System.Threading.Timer		_MyTimer ;
	private System.Threading.TimerCallback timerDelegate;

    private TimerHandling timerHandler = new TimerHandling();


	private List<string>	_lastErrorlist = new List<string>() ;

	protected DeviceBase()
	{
	}
	
	// Device details

	public DeviceManufacturers	MyManufacturer		{ get { return _MyManufacturer; } }
	public DeviceDefs			MyType				{ get { return _MyType; } }
	public string				MyName				{ get { return _MyName; } }

	public string				StatusText			{ get { return _statusText; } }

	public DeviceTechnology		MyTechnology		{ get { return _MyTechnology; } }
	public bool					IsSerial			{ get { if ( _MyTechnology == DeviceTechnology.Serial ) return true; return false ; } }
	public bool					IsUSB				{ get { if ( _MyTechnology == DeviceTechnology.USB ) return true; return false ; } }

	// Device methods
	//

	public bool OpenDevice()
	{
		bool bOK = false;
		if ( IsSerial )
		{
			bOK = ConnectToPort() ;
		}
		else if ( IsUSB )
		{
			bOK = OpenUSBDevice() ;
		}
		else
		{
			bOK = false ;
		}

		if ( ! bOK )
			return bOK;

		// Reopening an open device replaces the old timer so two timers never poll the same
		// device.
		if ( _MyTimer != null ) 
		{
            _MyTimer.Dispose();
			timerDelegate = null;
		}
		// Start the timer
		timerDelegate = new System.Threading.TimerCallback(timerHandler.TimerTick);
		// Initialize must run before the timer starts so the first tick finds the subject device
		// set.
		timerHandler.Initialize( this );
		// First tick after 100 ms, then every 400 ms on a thread pool thread, not the UI thread.
		_MyTimer    = new System.Threading.Timer( timerDelegate ,  // Method to be called
            null,       // object state -  
            100,        // waits to start - 
            400);       // timer interval

		return bOK;
	}

	// Devices which have native USB have to override this to supply a USB device driver
	protected virtual bool OpenUSBDevice()
	{
		// override in other devices !
		return false;
	}

	public void CloseDevice()
	{
		if ( _MyTimer != null )
		{
			if ( timerHandler.TickThread == Thread.CurrentThread )
				_MyTimer.Dispose() ;	// closed from its own tick (a failure event): no other tick reads
			else
				using ( ManualResetEvent timerDone = new ManualResetEvent( false ) )
				{
					if ( _MyTimer.Dispose( timerDone ) )
						timerDone.WaitOne();
				}
			timerDelegate = null;
		}
		// Cleared after Dispose so a later OpenDevice builds a fresh timer.
		_MyTimer	= null;

		// The timer is stopped first so no tick reads from a port that is being closed.
		DisconnectFromPort();
	}

	protected virtual void OnTimerTick()
	{
		NewError("OnTimerTick: DeviceBase method was invoked");
		// Subclasses must override; the error is recorded before the throw so GetLastError still
		// shows it.
		throw new Exception("OnTimerTick: DeviceBase method was invoked");
	}

	// Return the serial port default settings.  In classes where no explicit default is known
	// the defaults will be set randomly to define a valid set.
	public virtual void GetDefaultSerialSettings( out int baudRate , out int dataBits , out System.IO.Ports.Parity parity , out System.IO.Ports.StopBits stopBits )
	{
		// Zeros and Space/None mark that this device has no serial defaults.
		baudRate	= 0;
		dataBits	= 0;
		parity		= System.IO.Ports.Parity.Space;
		stopBits	= System.IO.Ports.StopBits.None;
	}

	// Returns a list of all presently supported serial port settings. 
	// Some device have variable settings; some have fixed settings. 
	// The first setting is the devices default setting or a valid listing if the default doesn't exist
	public virtual SerialPortSettings[] GetSupportedSerialSettings()
	{
		return new SerialPortSettings[0];
	}
	// Set the actual COM port parameters - Devices are free to do whatever they want with these settings
	public virtual void SetActualCOMPortParameters( string COMPortName , int BaudRate , int DataBits , System.IO.Ports.Parity Parity , System.IO.Ports.StopBits StopBits )
	{
		NewError("SetActualCOMPortParameters: DeviceBase method was invoked");
	}

	public virtual bool ConnectToPort()
	{
		NewError("ConnectToPort: DeviceBase method was invoked");
		return false ;
	}

	protected virtual void DisconnectFromPort()
	{
		NewError("DisconnectFromPort: DeviceBase method was invoked");
		throw new Exception("DisconnectFromPort: DeviceBase method was invoked");
	}

	// Error Handling

	protected void NewError( string ErrMsg ) { _lastErrorlist.Add( ErrMsg ) ; }

	/// <summary>
	/// Replaces the list rather than clearing it, so arrays already returned stay unchanged.
	/// </summary>
	protected void ResetLastError() { _lastErrorlist = new List<string>() ; }
	public string GetLastError() 
	{ 
		// Returns an empty string when no error has been recorded.
		int count = _lastErrorlist.Count;
		if ( count > 0 ) 
			return _lastErrorlist[count-1]; 
		else
			return "";
	}
	public string[] GetLastErrors() { return GetLastErrors( _lastErrorlist.Count ); }
	public string[] GetLastErrors( int HowMany )
	{ 
		int available	= _lastErrorlist.Count;
		// HowMany is capped at the number stored; a negative value gives an empty array when
		// errors exist.
		int retrieved	= ( ( HowMany <= available ) ? HowMany : available );
		// Returns null, not an empty array, when the history is empty.
		string[] retList = null;
		if ( available > 0 )
		{
			retList = new string[retrieved];
			int idx = 0;
			// Newest first: with 5 stored and HowMany 2, entries 4 then 3 are returned.
			for ( int i = available-1 ; i >= available - retrieved ; i-- )
				retList[idx++] = _lastErrorlist[i];
		}
		return retList;
	}



} // class

} // namespace
