namespace MailDatFlatFile.Model.FileModels
{
    /// <summary>
    /// Row model for CCR (component characteristic) records; no field rules of its own.
    /// </summary>
    public class RowModelCCR : RowModelMailDataBase
    {
        /// <summary>
        /// Job ID (1001)
        /// </summary>
        public string JobID
        {
            get { return Data["1001"]; }
            set { Data["1001"] = value; }
        }

        /// <summary>
        /// Characteristic (1002)
        /// </summary>
        public string Characteristic
        {
            get { return Data["1002"]; }
            set { Data["1002"] = value; }
        }

        /// <summary>
        /// Component ID (1004)
        /// </summary>
        public string ComponentID
        {
            get { return Data["1004"]; }
            set { Data["1004"] = value; }
        }
    }
}
