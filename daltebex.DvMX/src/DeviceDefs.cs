namespace daltebex.DvMX
{

/// <summary>
/// The scale models the drivers stand for; the Serial Output II Ultegra driver shares
/// FB_Ultegra9000_Serial with the Serial Output I one.
/// </summary>
public enum DeviceDefs
{
	FB_Ultegra9000_Serial,
	FB_Ultegra9000_USB,
	MT_PS15_Serial,
	MT_PS15_USB,
	MT_PS60_USB,
	SB_7010,
	WT_7620_Serial,
	WT_7623_Serial,
	WT_7815_Serial,
	Simulated
}

public enum DeviceManufacturers
{
	Fairbanks,
	MettlerToledo,
	SalterBrecknell,
	WeighTronix
}

public enum DeviceTechnology
{
	Serial,
	USB
}

/// <summary>
/// How a scale reports: Shipping is the plain weight read; Retail and WeightClassifier are the
/// extra modes of the scales that set _HasRetailScaleMode / _HasWeightClassifierMode.
/// </summary>
public enum ScaleMode
{
	Shipping,
	Retail,
	WeightClassifier
}

public delegate void ScaleResponseDelegate( string response );
public delegate void ScaleResponseDelegateObj( wbScaleReadingsResponse response );
public delegate void ScaleConnectionResultDelegate( bool connected );

/// <summary>
/// Lets the setup dialog hand a chosen scale connection to the provider.
/// </summary>
public interface ISetScale
{
	void SetScale( ScaleConnectionData scd , ScaleConnectionResultDelegate dlg );
	string ErrorText { get; }
}

/// <summary>
/// A consumer that takes every state change of the scale directly instead of one reply per request.
/// </summary>
public interface IScaleDataConsumerEx
{
	void OnScaleFailure( ScaleBase.ScaleFailureEventArgs e );
	void OnScaleStable( ScaleBase.Scale_EventArgs e );
	void OnMove( ScaleBase.Scale_EventArgs e );
	void OnSleep( ScaleBase.Scale_EventArgs e );
	void OnWakeUp( ScaleBase.Scale_EventArgs e );
}

} // namespace
