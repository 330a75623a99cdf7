/*
 * Describes the Mettler Toledo PS15 USB scale; the constructor sets only the identity and
 * technology fields.
 */
using System.Windows.Forms;

namespace daltebex.DvMX
{
public class MT_PS15_USB : ScaleBaseUSB
{

	public MT_PS15_USB()
	{
		_MyType				= DeviceDefs.MT_PS15_USB;
		_MyManufacturer		= DeviceManufacturers.MettlerToledo;
		_MyName				= "PS15U";
		_MyTechnology		= DeviceTechnology.USB;
		_friendlyName		= "Mettler Toledo PS15 USB";
	}

}

} // namespace
