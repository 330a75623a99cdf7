/*
 * Reads HID scale data reports on each timer tick and turns their status, unit, exponent and raw
 * weight into calls on the shared Scale_State, which Update then turns into events. OpenUSBDevice
 * must succeed first, because it sets the stream and report buffer that OnTimerTick reads.
 * DisconnectFromPort clears the stream again, so later ticks do nothing.
 */
using System;
using System.Linq;
using HidSharp;
using daltebex.Helpers.Misc;

namespace daltebex.DvMX
{

/// <summary>
/// Base of the USB scales: they are HID point-of-sale scales (found by the maker's vendor id) that
/// send the standard scale data report: report id 3, status, unit, exponent, weight (2 bytes, low
/// byte first).
/// </summary>
public abstract class ScaleBaseUSB : ScaleBase
{
	private const int	VENDOR_Fairbanks		= 0x0B67;
	private const int	VENDOR_MettlerToledo	= 0x0EB8;

	private const byte	REPORT_ScaleData		= 3;

	// Scale status values of the scale data report
	private const byte	STATUS_Fault			= 1;
	private const byte	STATUS_StableAtZero		= 2;
	private const byte	STATUS_InMotion			= 3;
	private const byte	STATUS_WeightStable		= 4;
	private const byte	STATUS_UnderZero		= 5;
	private const byte	STATUS_OverWeight		= 6;
	private const byte	STATUS_NeedsCalibration	= 7;
	private const byte	STATUS_NeedsRezeroing	= 8;

	// Weight units of the scale data report
	private const byte	UNIT_Gram				= 2;
	private const byte	UNIT_Kilogram			= 3;
	private const byte	UNIT_Ounce				= 11;
	private const byte	UNIT_Pound				= 12;

	private HidStream	_MyStream;
	private byte[]		_report;

	protected override bool OpenUSBDevice()
	{
		ResetLastError();
		int vendorId = ( _MyManufacturer == DeviceManufacturers.Fairbanks ? VENDOR_Fairbanks : VENDOR_MettlerToledo );
		try
		{
			foreach ( HidDevice device in DeviceList.Local.GetHidDevices( vendorId ).ToList() )
			{
				HidStream stream;
				// The first device of that vendor that opens is used, and no further devices are
				// tried.
				if ( device.TryOpen( out stream ) )
				{
					stream.ReadTimeout	= 300;
					_MyStream			= stream;
					// At least 6 bytes, so the report id, status, unit, exponent and both weight
					// bytes always fit.
					_report				= new byte[ Math.Max( device.GetMaxInputReportLength() , 6 ) ];
					return true;
				}
			}
		}
		catch ( Exception ex )
		{
			NewError( "Cannot open the USB scale " + _friendlyName + ": " + ex.Message );
			return false;
		}
		NewError( "No USB scale " + _friendlyName + " is connected." );
		return false;
	}

	protected override void OnTimerTick()
	{
		if ( _MyStream == null )
			return;

		int count;
		try
		{
			count = _MyStream.Read( _report , 0 , _report.Length );
		}
		catch ( TimeoutException )
		{
			// A read that times out after 300 ms counts as a silent read toward the scale's sleep
			// state.
			_MyState.SetNoData();
			_MyState.Update();
			return;
		}
		catch ( Exception ex )
		{
			_MyState.SetFailure( ex.Message );
			_MyState.Update();
			return;
		}

		// Shorter reports and other report ids leave the reading unchanged; only Update runs.
		if ( count >= 6 && _report[0] == REPORT_ScaleData )
			ParseScaleDataReport( _report[1] , _report[2] , (sbyte)_report[3] , _report[4] | ( _report[5] << 8 ) );
		_MyState.Update();
	}

	private void ParseScaleDataReport( byte status , byte unit , sbyte exponent , int rawWeight )
	{
		decimal weight = rawWeight;
		// Scales by ten per exponent step: 500 with exponent -2 becomes 5.00.
		for ( int i = 0 ; i < Math.Abs( (int)exponent ) ; i++ )
			weight = ( exponent < 0 ? weight / 10 : weight * 10 );

		Unit.Weights weightUnit = Unit.Weights.US;
		// Grams and ounces are converted: 2500 g becomes 2.5 kg and 40 oz becomes 2.5 lb. Any
		// other unit code is taken as pounds.
		switch ( unit )
		{
			case UNIT_Gram:		weight = weight / 1000;	weightUnit = Unit.Weights.Metric;	break;
			case UNIT_Kilogram:							weightUnit = Unit.Weights.Metric;	break;
			case UNIT_Ounce:	weight = weight / 16;	break;
		}

		switch ( status )
		{
			// At zero the reading is 0, whatever raw weight the report carries.
			case STATUS_StableAtZero:		_MyState.SetReading( 0 , weightUnit , true );			break;
			case STATUS_WeightStable:		_MyState.SetReading( weight , weightUnit , true );		break;
			case STATUS_InMotion:			_MyState.SetReading( weight , weightUnit , false );		break;
			case STATUS_UnderZero:			_MyState.SetMotion();									break;
			case STATUS_OverWeight:			_MyState.SetFailure( _friendlyName + ": over capacity" );	break;
			case STATUS_NeedsCalibration:	_MyState.SetFailure( _friendlyName + ": needs calibration" );	break;
			case STATUS_NeedsRezeroing:		_MyState.SetFailure( _friendlyName + ": needs re-zeroing" );	break;
			default:						_MyState.SetFailure( _friendlyName + ": scale fault" );	break;
		}
	}

	protected override void DisconnectFromPort()
	{
		if ( _MyStream != null )
		{
			_MyStream.Dispose();
			_MyStream = null;
		}
	}

} // class

} // namespace
