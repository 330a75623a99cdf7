/*
 * Describes the Fairbanks Ultegra USB scale; the constructor only sets the identity, technology
 * and zeroable fields inherited from ScaleBaseUSB.
 */
using System.Windows.Forms;

namespace daltebex.DvMX
{
public class FB_Ultegra9000_USB : ScaleBaseUSB
{
	public FB_Ultegra9000_USB()
	{
		_MyType				= DeviceDefs.FB_Ultegra9000_USB;
		_MyManufacturer		= DeviceManufacturers.Fairbanks;
		_MyName				= "FB9000U";
		_MyTechnology		= DeviceTechnology.USB;
		_friendlyName		= "FairBanks Ultegra, Ultegra Jr (USB)";
		_isZeroable			= true;
	}

}

}  // namespace
