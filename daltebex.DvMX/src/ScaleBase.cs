using System;
using System.IO.Ports;
using System.Threading;
using daltebex.Helpers.Misc;

namespace daltebex.DvMX
{

/// <summary>
/// Common base of the scale drivers: the scale's capabilities and its reading state. The protocol
/// of each driver feeds the state; the state raises stable, move, sleep, wake-up and failure events.
/// </summary>
public abstract class ScaleBase : DeviceBase
{
	/// <summary>
	/// A weight with its unit, e.g. for the limits of SetWeightLimits.
	/// </summary>
	public class Scale_Weight
	{
		public decimal		Weight;
		public Unit.Weights	Unit;

		public Scale_Weight( decimal weight , Unit.Weights unit )
		{
			Weight	= weight;
			Unit	= unit;
		}
	}

	public class Scale_EventArgs : EventArgs
	{
		public decimal		Weight;
		public Unit.Weights	Unit;

		public Scale_EventArgs( decimal weight , Unit.Weights unit )
		{
			Weight	= weight;
			Unit	= unit;
		}
	}

	public class ScaleFailureEventArgs : EventArgs
	{
		public string		Message;

		public ScaleFailureEventArgs( string message )
		{
			Message	= message;
		}
	}

	public delegate void ScaleEventHandler( object sender , Scale_EventArgs e );
	public delegate void ScaleFailureEventHandler( object sender , ScaleFailureEventArgs e );

	/// <summary>
	/// The last reading a protocol parsed (Set... methods) and the state last reported to the
	/// listeners. Update raises one event per change, so calling it again without a new reading
	/// raises nothing.
	/// </summary>
	public class Scale_State
	{
		// A scale that answers nothing for this many reads is taken to be asleep.
		private const int	SLEEP_AfterSilentReads	= 10;

		public event ScaleFailureEventHandler	OnFailure;
		public event ScaleEventHandler			OnStable;
		public event ScaleEventHandler			OnMove;
		public event ScaleEventHandler			OnSleep;
		public event ScaleEventHandler			OnWakeUp;

		private readonly object	_lock	= new object();

		// Reading as parsed
		private decimal			_weight;
		private Unit.Weights	_unit	= daltebex.Helpers.Misc.Unit.Weights.US;
		private bool			_isStable;
		private bool			_hasReading;
		private int				_silentReads;
		private string			_failure;

		// State as reported
		private bool			_reportedStable;
		private decimal			_reportedWeight;
		private bool			_reportedMove;
		private bool			_reportedSleep;

		private Scale_Weight	_minWeight;
		private Scale_Weight	_maxWeight;

		public decimal		Weight		{ get { return _weight; } }
		public Unit.Weights	Unit		{ get { return _unit; } }
		public bool			IsStable	{ get { return _isStable; } }
		public bool			HasReading	{ get { return _hasReading; } }
		public bool			IsSleeping	{ get { return _reportedSleep; } }

		public void SetWeightLimits( Scale_Weight minWeight , Scale_Weight maxWeight )
		{
			_minWeight	= minWeight;
			_maxWeight	= maxWeight;
		}

		/// <summary>A weight read from the scale; stable is false while the scale is in motion.</summary>
		public void SetReading( decimal weight , Unit.Weights unit , bool stable )
		{
			lock ( _lock )
			{
				_weight			= weight;
				_unit			= unit;
				_isStable		= stable;
				_hasReading		= true;
				_silentReads	= 0;
			}
		}

		/// <summary>The scale answered but gave no weight (in motion, under zero, ...).</summary>
		public void SetMotion()
		{
			lock ( _lock )
			{
				_isStable		= false;
				_hasReading		= true;
				_silentReads	= 0;
			}
		}

		/// <summary>The scale reported an error, or the port failed.</summary>
		public void SetFailure( string message )
		{
			lock ( _lock )
			{
				_failure		= message;
			}
		}

		/// <summary>A read brought nothing.</summary>
		public void SetNoData()
		{
			lock ( _lock )
			{
				_silentReads++;
			}
		}

		public void Update()
		{
			string			failure	= null;
			Scale_EventArgs	stable	= null;
			Scale_EventArgs	move	= null;
			Scale_EventArgs	sleep	= null;
			Scale_EventArgs	wakeUp	= null;

			lock ( _lock )
			{
				if ( _failure != null )
				{
					failure		= _failure;
					_failure	= null;
				}

				bool asleep = _silentReads >= SLEEP_AfterSilentReads;
				if ( asleep && ! _reportedSleep )
				{
					_reportedSleep	= true;
					_reportedStable	= false;
					sleep			= new Scale_EventArgs( _weight , _unit );
				}
				else if ( ! asleep && _reportedSleep )
				{
					_reportedSleep	= false;
					wakeUp			= new Scale_EventArgs( _weight , _unit );
				}

				if ( ! asleep && _hasReading && failure == null )
				{
					if ( _isStable )
					{
						if ( ! _reportedStable || _reportedWeight != _weight )
						{
							_reportedStable	= true;
							_reportedMove	= false;
							_reportedWeight	= _weight;
							if ( IsWithinLimits( _weight , _unit ) )
								stable	= new Scale_EventArgs( _weight , _unit );
							else
								failure	= String.Format( "Weight {0} is outside the weight limits." , _weight );
						}
					}
					else if ( ! _reportedMove )
					{
						_reportedMove	= true;
						_reportedStable	= false;
						move			= new Scale_EventArgs( _weight , _unit );
					}
				}
			}

			// Events are raised outside the lock: a listener may close the scale.
			if ( sleep != null && OnSleep != null )
				OnSleep( this , sleep );
			if ( wakeUp != null && OnWakeUp != null )
				OnWakeUp( this , wakeUp );
			if ( move != null && OnMove != null )
				OnMove( this , move );
			if ( stable != null && OnStable != null )
				OnStable( this , stable );
			if ( failure != null && OnFailure != null )
				OnFailure( this , new ScaleFailureEventArgs( failure ) );
		}

		private bool IsWithinLimits( decimal weight , Unit.Weights unit )
		{
			if ( _minWeight != null && weight < UnitConverter.Convert( _minWeight.Weight , _minWeight.Unit , unit ) )
				return false;
			if ( _maxWeight != null && weight > UnitConverter.Convert( _maxWeight.Weight , _maxWeight.Unit , unit ) )
				return false;
			return true;
		}
	}

	// How long AutoDetect waits for a scale on one port to answer.
	private const int	AUTODETECT_WaitMilliseconds	= 1500;

	protected	string		_friendlyName				= "";
	protected	bool		_isZeroable;
	protected	bool		_HasRetailScaleMode;
	protected	bool		_HasWeightClassifierMode;
	protected	Scale_State	_MyState					= new Scale_State();

	public string		FriendlyName			{ get { return _friendlyName; } }
	public bool			IsZeroable				{ get { return _isZeroable; } }
	public bool			HasRetailScaleMode		{ get { return _HasRetailScaleMode; } }
	public bool			HasWeightClassifierMode	{ get { return _HasWeightClassifierMode; } }
	public Scale_State	MyState					{ get { return _MyState; } }

	// Device may override these methods to do real work when called
	public virtual void SetZero()
	{
		NewError("SetZero: " + _friendlyName + " cannot be zeroed");
	}

	public virtual bool SetMode( ScaleMode mode )
	{
		return mode == ScaleMode.Shipping;
	}

	/// <summary>
	/// Looks for a scale: every serial model on every serial port (with the model's default
	/// settings) until one answers, then the USB models. The scale found is left open.
	/// </summary>
	public static ScaleBase AutoDetect( out string portName )
	{
		foreach ( string port in SerialPort.GetPortNames() )
		{
			foreach ( string alias in wbScaleFactory.SerialAliases )
			{
				ScaleBase scale = wbScaleFactory.CreateScale( alias );
				int baudRate , dataBits;
				Parity parity;
				StopBits stopBits;
				scale.GetDefaultSerialSettings( out baudRate , out dataBits , out parity , out stopBits );
				scale.SetActualCOMPortParameters( port , baudRate , dataBits , parity , stopBits );
				if ( ! scale.OpenDevice() )
					continue;

				for ( int waited = 0 ; waited < AUTODETECT_WaitMilliseconds && ! scale.MyState.HasReading ; waited += 100 )
					Thread.Sleep( 100 );

				if ( scale.MyState.HasReading )
				{
					portName = port;
					return scale;
				}
				scale.CloseDevice();
			}
		}

		foreach ( string alias in wbScaleFactory.USBAliases )
		{
			ScaleBase scale = wbScaleFactory.CreateScale( alias );
			if ( scale.OpenDevice() )
			{
				portName = "";
				return scale;
			}
		}

		portName = "";
		return null;
	}

} // class

} // namespace
