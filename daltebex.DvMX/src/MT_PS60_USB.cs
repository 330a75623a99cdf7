/*
 * Describes the Mettler Toledo PS60 USB scale; the constructor sets only the identity and
 * technology fields.
 */
using System.Windows.Forms;

namespace daltebex.DvMX
{
public class MT_PS60_USB : ScaleBaseUSB
{
	public MT_PS60_USB()
	{
		_MyType				= DeviceDefs.MT_PS60_USB;
		_MyManufacturer		= DeviceManufacturers.MettlerToledo;
		_MyName				= "PS60U";
		_MyTechnology		= DeviceTechnology.USB;
		_friendlyName		= "Mettler Toledo PS60 USB";
	}

}

} // namespace
