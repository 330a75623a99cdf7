/*
 * Turns readings from a scale device into XML replies for callers, and forwards raw state events
 * to a direct consumer when one is given. A request, as an XML string or an object, sets the
 * required units and decimal places. If no scale is open, the stored connection data is used to
 * create, configure and open one, and the reply is usually built later, when the scale raises a
 * stable or failure event. SendResponse serializes every reply, passes it to whichever callback or
 * waiting event is pending, and then clears it, so each callback fires at most once.
 * HandleRequestSync wraps this flow in a ten-second wait, and connection choices are read from and
 * saved to application settings.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using daltebex.DvMX.Properties;
using daltebex.Helpers.Misc;

namespace daltebex.DvMX
{
    public class wbScaleReadingsProvider : ISetScale
    {
        #region private fields

        /// <summary>
        /// The open device, or null when none is open; Unsubscribe closes it and resets it to null.
        /// </summary>
        private ScaleBase _scale;
        /// <summary>
        /// When set, scale state events go to this consumer instead of producing XML replies.
        /// </summary>
        private IScaleDataConsumerEx _directConsumer;

        /// <summary>
        /// The last serialized reply; HandleRequestSync returns it to its caller.
        /// </summary>
        private string _response;
        /// <summary>
        /// Unit of the last stable reading; UnitConverter.Format converts from it into
        /// _requiredUnits with _decimalPlaces.
        /// </summary>
        private Unit.Weights _scaleUnits;
        private Unit.Weights _requiredUnits;
        private int _decimalPlaces;
        /// <summary>
        /// Pending callbacks; SendResponse invokes each one that is set and then clears it.
        /// </summary>
        ScaleResponseDelegate _respDelegate;
        ScaleResponseDelegateObj _respDelegateObj;
        wbScaleReadingsRequest _request;
        ScaleConnectionResultDelegate _conResultDelegate;
        /// <summary>
        /// Unit.Weights is passed as an extra known type so enum values in requests and responses
        /// serialize.
        /// </summary>
        private static readonly XmlSerializer _requestSerializer = new XmlSerializer(typeof (wbScaleReadingsRequest), new[] {typeof (Unit.Weights)});
        private static readonly XmlSerializer _responseSerializer = new XmlSerializer(typeof(wbScaleReadingsResponse), new[] { typeof(Unit.Weights) });
        private decimal _weight;
        /// <summary>
        /// A non-empty value makes the next SendResponse report an error, and SendResponse then
        /// resets it to empty.
        /// </summary>
        private string _errorText = string.Empty;
        /// <summary>
        /// Only HandleRequestSync creates this event; whoever signals it also sets the field to
        /// null.
        /// </summary>
        private AutoResetEvent _resetEvent;
        /// <summary>
        /// Timeout in milliseconds for HandleRequestSync.
        /// </summary>
        private const int _tenSeconds = 10000;
        #endregion

        public wbScaleReadingsProvider()
        {
        }

        public wbScaleReadingsProvider(IScaleDataConsumerEx directConsumer)
        {
            _directConsumer = directConsumer;
        }

        #region Public properties

        public bool HasRetailScaleMode
        {
            get { return _scale != null && _scale.HasRetailScaleMode; }
        }

        public bool ScaleIsZeroable
        {
            get { return _scale != null && _scale.IsZeroable; }
        }
        #endregion

        #region Public methods

        public void SetToZero()
        {
            if (_scale != null)
                _scale.SetZero();
        }

        public void SetScaleMode(ScaleMode scaleMode)
        {
            if (_scale != null)
                _scale.SetMode(scaleMode);
        }

        /// <summary>
        /// Unlike InitializeScale, this attaches all five state handlers whether or not there is a
        /// direct consumer. When nothing is found, it returns false with an empty model name and
        /// isSerial false.
        /// </summary>
        public bool AutoDetect(out string scaleModel, out string portName, out bool isSerial)
        {
            //close current scale if any
            Unsubscribe();

            //find and open a new one and subscribe to its state changes if any
            _scale = ScaleBase.AutoDetect(out portName);

            scaleModel = string.Empty;
            isSerial = false;
            //if found a new scale
            if (_scale != null)
            {
                _scale.MyState.OnFailure += State_OnFailure;
                _scale.MyState.OnStable += State_OnStable;
                _scale.MyState.OnSleep += State_OnSleep;
                _scale.MyState.OnWakeUp += State_OnWakeUp;
                _scale.MyState.OnMove += State_OnMove;

                scaleModel = _scale.MyName;
                isSerial = !_scale.IsUSB;
                return true;
            }
            return false;
        }

        public void SetWeightLimits(ScaleBase.Scale_Weight minWeight, ScaleBase.Scale_Weight maxWeight)
        {
            if(_scale != null && _scale.MyState != null)
                _scale.MyState.SetWeightLimits(minWeight, maxWeight);
        }

        public ScaleBase.Scale_State GetScaleState()
        {
            return _scale == null ? null : _scale.MyState;
        }

        public void HandleRequest(string req, ScaleResponseDelegate scaleResponseDelegate)
        {
            _respDelegate = scaleResponseDelegate;
            HandleRequest(req, ScaleConnectionData.GetStoredScaleConData());
        }

        /// <summary>
        /// The empty string skips deserialization, so the _request set here is used as it is.
        /// </summary>
        public void HandleRequest(wbScaleReadingsRequest req, ScaleResponseDelegateObj respDelegate)
        {
            _respDelegateObj = respDelegate;
            _request = req;
            HandleRequest(string.Empty, ScaleConnectionData.GetStoredScaleConData());
        }

        public void HandleRequest(wbScaleReadingsRequest req, ScaleConnectionData scaleConnectionData, ScaleResponseDelegateObj respDelegate)
        {
            _respDelegateObj = respDelegate;
            _request = req;
            HandleRequest(string.Empty, scaleConnectionData);
        }

        public void HandleRequest(string request)
        {
            HandleRequest(request, ScaleConnectionData.GetStoredScaleConData());
        }

        public void HandleRequest(string request, ScaleConnectionData scd)
        {
            try
            {
                // An empty string keeps whatever _request the object overloads stored.
                if (!string.IsNullOrEmpty(request))
                {
                    _request = (wbScaleReadingsRequest) _requestSerializer.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(request)));
                }

                if (_request.ShowSetup)
                {
                    // The dialog runs on a thread-pool thread. An empty reply is stored and a
                    // waiting sync caller is released at once, but no response delegate is
                    // invoked.
                    ThreadPool.QueueUserWorkItem(ShowSetup);
                    _response = GetEmptyResponse();
                    if (_resetEvent != null)
                    {
                        _resetEvent.Set();
                        _resetEvent = null;
                    }
                    return;
                }

                _requiredUnits = _request.WeightUnits;
                _decimalPlaces = _request.DecimalPlaces;

                // With a scale already open, control falls through to SendResponse, which replies
                // at once using the last cached stable weight.
                if (_scale == null)
                {
                    if (string.IsNullOrEmpty(scd.ScaleAlias))
                        _errorText = MsgX.GeneralResources.DvMXScaleNotSetUp;
                    else
                    {
                        // Returns without replying here, because InitializeScale, or a later
                        // stable or failure event, produces the reply.
                        InitializeScale(scd);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors such as malformed request XML become the error text of the reply.
                _errorText = ex.Message;
            }
            
            SendResponse();
        }

        public string HandleRequestSync(string request)
        {
            // The event is created before the request is handled so that SendResponse can signal
            // it. If the reply is already sent, the field is null again and the wait is skipped.
            _resetEvent = new AutoResetEvent(false);
            HandleRequest(request, ScaleConnectionData.GetStoredScaleConData());

            if (_resetEvent != null && !_resetEvent.WaitOne(_tenSeconds, false))
            {
                // On timeout, the error reply is built and sent; SendResponse then signals the
                // event and clears it.
                _errorText = MsgX.GeneralResources.ErrorScaleResponseTimeout;
                SendResponse();   
            }
            return _response;
        }
        #endregion

        #region  private methods

        /// <summary>
        /// Without a direct consumer, a failure closes the scale, so the next request must
        /// initialize it again.
        /// </summary>
        private void State_OnFailure(object sender, ScaleBase.ScaleFailureEventArgs e)
        {
            if (_directConsumer != null)
            {
                _directConsumer.OnScaleFailure(e);
            }
            else
            {
                _errorText = e.Message;

                Unsubscribe();

                SendResponse();   
            }
        }

        private void State_OnStable(object sender, ScaleBase.Scale_EventArgs e)
        {
            if (_directConsumer != null)
            {
                _directConsumer.OnScaleStable(e);
            }
            else
            {
                // Caches the reading; later requests made while the scale stays open reuse it
                // until the next stable event.
                _weight = e.Weight;
                _scaleUnits = e.Unit;

                SendResponse();
            }
        }

        /// <summary>
        /// Move, sleep and wake-up events matter only to a direct consumer; otherwise they are
        /// ignored.
        /// </summary>
        private void State_OnMove(object sender, ScaleBase.Scale_EventArgs e)
        {
            if (_directConsumer != null)
                _directConsumer.OnMove(e);
        }

        private void State_OnSleep(object sender, ScaleBase.Scale_EventArgs e)
        {
            if (_directConsumer != null)
                _directConsumer.OnSleep(e);
        }

        private void State_OnWakeUp(object sender, ScaleBase.Scale_EventArgs e)
        {
            if (_directConsumer != null)
                _directConsumer.OnWakeUp(e);
        }


        private string GetEmptyResponse()
        {
            wbScaleReadingsResponse sr = new wbScaleReadingsResponse();

            MemoryStream ms = new MemoryStream();
            _responseSerializer.Serialize(ms, sr);
            // GetBuffer returns the whole internal array, so the string is cut to ms.Length.
            return Encoding.UTF8.GetString(ms.GetBuffer(), 0, (int)ms.Length);            
        }

        private void SendResponse()
        {
            if(_conResultDelegate != null)
            {
                // The connection result is reported first, while _errorText still holds any error:
                // true means no error.
                _conResultDelegate.Invoke(_errorText == string.Empty);
                _conResultDelegate = null;
            }
            
            wbScaleReadingsResponse sr = new wbScaleReadingsResponse();

            if (!string.IsNullOrEmpty(_errorText))
            {
                sr.ErrorText = _errorText;
                _errorText = string.Empty;
            }
            else
            {
                // Weight fields are filled only while a reading request is pending, so a reply to
                // an event that arrives with no request carries no weight.
                if (_request != null && !_request.ShowSetup)
                {
                    sr.WeightUnits = _requiredUnits;

                    sr.Weight = UnitConverter.Format(_weight, _scaleUnits, _requiredUnits, _decimalPlaces);
                }
            }

            if (_scale != null)
                sr.CurrentScaleModel = _scale.MyName;
            
            MemoryStream ms = new MemoryStream();
            _responseSerializer.Serialize(ms, sr);
            _response = Encoding.UTF8.GetString(ms.GetBuffer(), 0, (int)ms.Length);

            // The string delegate, the object delegate and the sync event can all be pending at
            // once; each one that is set receives the same reply.
            if (_respDelegate != null || _respDelegateObj != null || _resetEvent != null)
            {
                if (_respDelegate != null)
                {
                    _respDelegate.Invoke(_response);
                    _respDelegate = null;
                }

                if (_respDelegateObj != null)
                {
                    _respDelegateObj.Invoke(sr);
                    _respDelegateObj = null;
                }

                if (_resetEvent != null)
                {
                    _resetEvent.Set();
                    _resetEvent = null;
                }
            }

            // Clearing the request ties the weight to one reply; a later event without a new
            // request yields a reply with no weight.
            _request = null;
        }

        /// <summary>
        /// Has the object parameter of a thread-pool callback and casts it to the request string.
        /// </summary>
        private void DoSyncProcessing(object o)
        {
            HandleRequest((string)o);
        }

        private void InitializeScale(ScaleConnectionData scd)
        {
            ScaleBase tmpScale = null;
            _errorText = string.Empty;

            // Any open scale is closed first, so at most one device is subscribed at a time.
            Unsubscribe();
            
            // An empty alias stores the cleared choice and replies without an error.
            if (scd.ScaleAlias == string.Empty)
            {
                SaveScaleSettings(scd);
                SendResponse();
                return;
            }

            try
            {
                //create the new one
                tmpScale = wbScaleFactory.CreateScale(scd.ScaleAlias);

            }
            catch (Exception ex)
            {
                _errorText = ex.Message;
            }

            if (tmpScale != null)
            {
                // Serial settings start from the device defaults. A BaudParityOptions value above
                // -1 picks that entry from the supported list: 0 selects the first entry, and -1
                // keeps the defaults.
                if (tmpScale.IsSerial && scd.PortName != "")
                {
                    int baudRate = 0;
                    int dataBits = 0;
                    Parity parity = Parity.None;
                    StopBits stopBits = StopBits.None;
                    
                    tmpScale.GetDefaultSerialSettings(out baudRate, out dataBits, out parity, out stopBits);
                    if (scd.BaudParityOptions > -1)
                    {
                        var s = tmpScale.GetSupportedSerialSettings()[scd.BaudParityOptions];
                        baudRate = s.baudRate;
                        dataBits = s.dataBits;
                        parity = s.parity;
                        stopBits = s.stopBits;
                    }
                    tmpScale.SetActualCOMPortParameters(scd.PortName, baudRate, dataBits, parity, stopBits);
                }
                // Stable and failure handlers are always attached, since they drive replies; the
                // other three are attached only for a direct consumer.
                tmpScale.MyState.OnFailure += State_OnFailure;
                tmpScale.MyState.OnStable += State_OnStable;
                if (_directConsumer != null)
                {
                    tmpScale.MyState.OnMove += State_OnMove;
                    tmpScale.MyState.OnSleep += State_OnSleep;
                    tmpScale.MyState.OnWakeUp += State_OnWakeUp;
                }

                if (tmpScale.OpenDevice())
                {
                    _scale = tmpScale;

                    //it opened successfully, so save this for later
                    SaveScaleSettings(new ScaleConnectionData(scd.ScaleAlias, scd.PortName, scd.BaudParityOptions));        
            
                    // Without a direct consumer, no reply is sent here; the caller waits for the
                    // first stable or failure event.
                    if(_directConsumer != null)
                        SendResponse();
                }
                else
                {
                    // When the device fails to open, its last error becomes the reply, and _scale
                    // stays null.
                    _errorText = tmpScale.GetLastError();
                    SendResponse();
                }
            }
            else
            {
                // Reached when the factory threw or returned null; the reply carries any exception
                // text captured above.
                SendResponse();
            }
        }

        private void SaveScaleSettings(ScaleConnectionData scd)
        {
            scd.SaveCurrentSettings();
        }
        
        private void Unsubscribe()
        {
            //unsubscribe to state events and close current scale, if any
            if (_scale != null)
            {
                _scale.MyState.OnFailure -= State_OnFailure;
                _scale.MyState.OnStable -= State_OnStable;
                // Removing a handler that was never attached leaves a .NET event unchanged, so all
                // five are removed whichever way the scale was opened.
                _scale.MyState.OnMove -= State_OnMove;
                _scale.MyState.OnSleep -= State_OnSleep;
                _scale.MyState.OnWakeUp -= State_OnWakeUp;

                _scale.CloseDevice();
                _scale = null;
            }
        }

        private void ShowSetup(object o)
        {
            // The dialog gets this provider as its ISetScale, so choices made in it come back
            // through SetScale.
            ScaleSetupDialog dlg = new ScaleSetupDialog(this);
            dlg.ShowDialog();
        }
        #endregion

        #region ISetScale impl

        void ISetScale.SetScale(ScaleConnectionData scd, ScaleConnectionResultDelegate dlg)
        {
            // SendResponse invokes this delegate with the connection outcome and then clears it.
            _conResultDelegate = dlg;
            InitializeScale(scd);
        }

        string ISetScale.ErrorText
        {
            // SendResponse clears the error after calling the connection delegate, so the text can
            // be read inside that callback but is empty afterwards.
            get { return _errorText; }
        }
        #endregion
    }

    /// <summary>
    /// Holds a scale alias, a port name and an index into the scale's supported serial settings;
    /// ToString joins the three with semicolons.
    /// </summary>
    public class ScaleConnectionData
    {
        public string ScaleAlias;
        public string PortName;
        public int BaudParityOptions;

        /// <summary>
        /// An empty alias means no scale is set up, which HandleRequest reports as an error.
        /// </summary>
        public ScaleConnectionData()
        {
            ScaleAlias = string.Empty;
            PortName = string.Empty;
            BaudParityOptions = 0;
        }

        public ScaleConnectionData(string sa, string pn, int bpo)
        {
            ScaleAlias = sa;
            PortName = pn;
            BaudParityOptions = bpo;
        }

        public override string ToString()
        {
            return string.Format("{0};{1};{2}", ScaleAlias, PortName, BaudParityOptions);
        }

        public static ScaleConnectionData GetStoredScaleConData()
        {
            return new ScaleConnectionData(Settings.Default.ScaleAlias, Settings.Default.PortName, Settings.Default.BaudParityOptions);
        }

        /// <summary>
        /// Writes all three values to user settings and saves them, so GetStoredScaleConData
        /// returns them later.
        /// </summary>
        public void SaveCurrentSettings()
        {
            Settings.Default.ScaleAlias = ScaleAlias;
            Settings.Default.PortName = PortName;
            Settings.Default.BaudParityOptions = BaudParityOptions;
            Settings.Default.Save();
        }
    }

    /// <summary>
    /// Built from request XML; ShowSetup opens the setup dialog instead of taking a reading.
    /// </summary>
    public class wbScaleReadingsRequest
    {
        public Unit.Weights WeightUnits;
        public int DecimalPlaces;

        public bool ShowSetup;
    }

    /// <summary>
    /// The defaults let an error reply or an empty reply serialize with blank weight fields and
    /// Unit.Weights.None.
    /// </summary>
    public class wbScaleReadingsResponse
    {
        public string ErrorText = string.Empty;
        public string Weight = string.Empty;
        public Unit.Weights WeightUnits = Unit.Weights.None;
        public string CurrentScaleModel = string.Empty;
    }
}
