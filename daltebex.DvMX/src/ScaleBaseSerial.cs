/*
 * Stores the serial settings chosen by a driver or by AutoDetect, and applies them to one
 * SerialPort when the device connects.
 */
using System;
using System.IO.Ports;

namespace daltebex.DvMX
{

/// <summary>
/// Base of the RS-232 scales: holds the serial port and its actual settings (set to the factory
/// defaults by each driver, changed through SetActualCOMPortParameters).
/// </summary>
public abstract class ScaleBaseSerial : ScaleBase
{
	protected	SerialPort	_MyComPort		= new SerialPort();

	protected	string		ACTUAL_PortName	= "";
	protected	int			ACTUAL_BaudRate;
	protected	int			ACTUAL_DataBits;
	protected	Parity		ACTUAL_Parity;
	protected	StopBits	ACTUAL_StopBits;

	/// <summary>
	/// Only stores the values; the port receives them at the next ConnectToPort.
	/// </summary>
	public override void SetActualCOMPortParameters( string COMPortName , int BaudRate , int DataBits , Parity Parity , StopBits StopBits )
	{
		ACTUAL_PortName		= COMPortName;
		ACTUAL_BaudRate		= BaudRate;
		ACTUAL_DataBits		= DataBits;
		ACTUAL_Parity		= Parity;
		ACTUAL_StopBits		= StopBits;
	}

	public override bool ConnectToPort()
	{
		ResetLastError();
		try
		{
			// An open SerialPort refuses a new PortName, so a reconnect closes the port before
			// writing the settings.
			if ( _MyComPort.IsOpen )
				_MyComPort.Close();

			_MyComPort.PortName		= ACTUAL_PortName;
			_MyComPort.BaudRate		= ACTUAL_BaudRate;
			_MyComPort.DataBits		= ACTUAL_DataBits;
			_MyComPort.Parity		= ACTUAL_Parity;
			_MyComPort.StopBits		= ACTUAL_StopBits;
			_MyComPort.Handshake	= Handshake.None;
			_MyComPort.ReadTimeout	= 200;
			_MyComPort.WriteTimeout	= 500;
			_MyComPort.Open();
			// Drops bytes that arrived before this connect, so old data is not parsed as a
			// reading.
			_MyComPort.DiscardInBuffer();
			return true;
		}
		catch ( Exception ex )
		{
			// A failure shows up in the device's error text and a false result, not as an
			// exception.
			NewError( "Cannot open " + ACTUAL_PortName + " for " + _friendlyName + ": " + ex.Message );
			return false;
		}
	}

	protected override void DisconnectFromPort()
	{
		if ( _MyComPort.IsOpen )
			_MyComPort.Close();
	}

} // class

} // namespace
