/*
 * Builds a fixed-size setup form in code. It fills the model list from the factory's serial and
 * USB aliases and the port list from the machine, then preselects the stored connection. Choosing
 * a model refills the baud / parity list from that model's supported settings. OK hands the choice
 * to the provider and closes only once the provider's callback reports a connection.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace daltebex.DvMX
{

/// <summary>
/// Lets the user pick the scale model, its serial port and baud / parity setting (or find the
/// scale with Auto Detect) and connects the provider to it through ISetScale.
/// </summary>
public class ScaleSetupDialog : Form
{
	private readonly wbScaleReadingsProvider	_provider;

	private readonly ComboBox	_cbModel		= new ComboBox();
	private readonly ComboBox	_cbPort			= new ComboBox();
	private readonly ComboBox	_cbBaudParity	= new ComboBox();
	private readonly Label		_lblStatus		= new Label();

	public ScaleSetupDialog( wbScaleReadingsProvider provider )
	{
		_provider = provider;

		Text			= "Scale Setup";
		FormBorderStyle	= FormBorderStyle.FixedDialog;
		StartPosition	= FormStartPosition.CenterScreen;
		ClientSize		= new Size( 360 , 200 );
		MaximizeBox		= false;
		MinimizeBox		= false;

		AddRow( "Scale:" , _cbModel , 15 );
		AddRow( "Port:" , _cbPort , 50 );
		AddRow( "Baud / Parity:" , _cbBaudParity , 85 );
		_lblStatus.SetBounds( 15 , 120 , 330 , 20 );
		Controls.Add( _lblStatus );

		Button btnDetect	= new Button { Text = "Auto Detect" };
		Button btnOK		= new Button { Text = "OK" };
		Button btnCancel	= new Button { Text = "Cancel" , DialogResult = DialogResult.Cancel };
		btnDetect.SetBounds( 15 , 160 , 100 , 25 );
		btnOK.SetBounds( 165 , 160 , 85 , 25 );
		btnCancel.SetBounds( 260 , 160 , 85 , 25 );
		btnDetect.Click	+= OnAutoDetect;
		btnOK.Click		+= OnOK;
		Controls.AddRange( new Control[] { btnDetect , btnOK , btnCancel } );
		// Escape and Cancel close the form with DialogResult.Cancel. OK has no DialogResult, so
		// the form stays open until the connect result comes back.
		CancelButton	= btnCancel;

		_cbModel.DropDownStyle			= ComboBoxStyle.DropDownList;
		_cbBaudParity.DropDownStyle		= ComboBoxStyle.DropDownList;
		_cbModel.Items.AddRange( wbScaleFactory.SerialAliases );
		_cbModel.Items.AddRange( wbScaleFactory.USBAliases );
		_cbPort.Items.AddRange( SerialPort.GetPortNames() );
		// The handler is attached before the stored model is selected, so that selection fills the
		// baud / parity list the index check below relies on.
		_cbModel.SelectedIndexChanged	+= OnModelChanged;

		ScaleConnectionData stored = ScaleConnectionData.GetStoredScaleConData();
		_cbModel.SelectedItem	= stored.ScaleAlias;
		_cbPort.Text			= stored.PortName;
		// A stored index beyond this model's list is ignored, and the first entry set by
		// OnModelChanged stays selected.
		if ( stored.BaudParityOptions < _cbBaudParity.Items.Count )
			_cbBaudParity.SelectedIndex = stored.BaudParityOptions;
	}

	private void AddRow( string caption , Control field , int top )
	{
		Label label = new Label { Text = caption };
		label.SetBounds( 15 , top + 3 , 100 , 20 );
		field.SetBounds( 120 , top , 225 , 21 );
		Controls.Add( label );
		Controls.Add( field );
	}

	private void OnModelChanged( object sender , EventArgs e )
	{
		_cbBaudParity.Items.Clear();
		// This scale instance is only asked for its capabilities and is never opened.
		ScaleBase scale = wbScaleFactory.CreateScale( (string)_cbModel.SelectedItem );
		_cbPort.Enabled			= scale.IsSerial;
		_cbBaudParity.Enabled	= scale.IsSerial;
		_lblStatus.Text			= scale.FriendlyName;
		foreach ( SerialPortSettings s in scale.GetSupportedSerialSettings() )
			_cbBaudParity.Items.Add( s );
		if ( _cbBaudParity.Items.Count > 0 )
			_cbBaudParity.SelectedIndex = 0;
	}

	private void OnAutoDetect( object sender , EventArgs e )
	{
		_lblStatus.Text = "Searching...";
		// Repaints now, since the search below runs on the UI thread and blocks painting until it
		// returns.
		Refresh();

		string model , port;
		bool isSerial;
		if ( _provider.AutoDetect( out model , out port , out isSerial ) )
		{
			// Selecting a different model raises OnModelChanged, which resets the baud / parity
			// list to its first entry.
			_cbModel.SelectedItem	= model;
			_cbPort.Text			= port;
			_lblStatus.Text			= "Found " + model + ( isSerial ? " on " + port : " (USB)" );
		}
		else
			_lblStatus.Text = "No scale was found.";
	}

	private void OnOK( object sender , EventArgs e )
	{
		if ( _cbModel.SelectedItem == null )
		{
			_lblStatus.Text = "Choose a scale.";
			return;
		}

		ISetScale setScale = _provider;
		// A model without a serial port, shown by the disabled port box, is stored with an empty
		// port name.
		ScaleConnectionData scd = new ScaleConnectionData( (string)_cbModel.SelectedItem , _cbPort.Enabled ? _cbPort.Text : "" , _cbBaudParity.SelectedIndex );
		// BeginInvoke handles the result on the dialog's UI thread, whichever thread the callback
		// arrives on.
		setScale.SetScale( scd , connected => BeginInvoke( (MethodInvoker)delegate
		{
			if ( connected )
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
				_lblStatus.Text = setScale.ErrorText;
		} ) );
	}
}

} // namespace
