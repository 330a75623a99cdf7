using System;
using System.IO;
using System.IO.Ports;
using daltebex.Helpers.Misc;

namespace daltebex.DvMX
{

/// <summary>
/// A scale simulated by a reading file, for running without a scale (alias "SIM"; the port name is
/// the file's path). Each read takes the file's first line: the weight, its unit (lb or kg) and
/// S (stable) or M (in motion), e.g. "2.50 lb S".
/// </summary>
public class SimulatedScale : ScaleBase
{
	private string _readingFile = "";

	public SimulatedScale()
	{
		_MyType				= DeviceDefs.Simulated;
		_MyName				= "SIM";
		_MyTechnology		= DeviceTechnology.Serial;
		_friendlyName		= "Simulated scale (reading file)";
		_isZeroable			= false;
	}

	public override SerialPortSettings[] GetSupportedSerialSettings()
	{
		return new SerialPortSettings[] { new SerialPortSettings( 9600 , 8 , Parity.None , StopBits.One ) } ;
	}

	public override void SetActualCOMPortParameters( string COMPortName , int BaudRate , int DataBits , Parity Parity , StopBits StopBits )
	{
		_readingFile = COMPortName;
	}

	public override bool ConnectToPort()
	{
		ResetLastError();
		if ( File.Exists( _readingFile ) )
			return true;
		NewError( "Cannot open " + _readingFile + " for " + _friendlyName + ": the file does not exist" );
		return false;
	}

	protected override void DisconnectFromPort()
	{
	}

	protected override void OnTimerTick()
	{
		string[] fields;
		try
		{
			fields = File.ReadAllText( _readingFile ).Trim().Split( new[] { ' ' } , StringSplitOptions.RemoveEmptyEntries );
		}
		catch ( IOException ex )
		{
			_MyState.SetFailure( ex.Message );
			_MyState.Update();
			return;
		}

		decimal weight;
		if ( fields.Length == 3 && decimal.TryParse( fields[0] , System.Globalization.NumberStyles.Float , System.Globalization.CultureInfo.InvariantCulture , out weight ) )
			_MyState.SetReading( weight , fields[1] == "kg" ? Unit.Weights.Metric : Unit.Weights.US , fields[2] == "S" );
		else
			_MyState.SetNoData();
		_MyState.Update();
	}
}

} // namespace
