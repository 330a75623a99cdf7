namespace MailDatFlatFile.Model.FileModels
{
    /// <summary>
    /// Row model for MPU (mail piece unit) records; no field rules of its own.
    /// </summary>
    public class RowModelMPU : RowModelMailDataBase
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
        /// Segment ID (1002)
        /// </summary>
        public string SegmentID
        {
            get { return Data["1002"]; }
            set { Data["1002"] = value; }
        }

        /// <summary>
        /// Mail Piece Unit ID (1003)
        /// </summary>
        public string MailPieceUnitID
        {
            get { return Data["1003"]; }
            set { Data["1003"] = value; }
        }

        /// <summary>
        /// Mail Piece Unit Class (1111)
        /// </summary>
        public string MailPieceUnitClass
        {
            get { return Data["1111"]; }
            set { Data["1111"] = value; }
        }

        /// <summary>
        /// Rate Type (1112)
        /// </summary>
        public string RateType
        {
            get { return Data["1112"]; }
            set { Data["1112"] = value; }
        }

        /// <summary>
        /// Processing Category (1113)
        /// </summary>
        public string ProcessingCategory
        {
            get { return Data["1113"]; }
            set { Data["1113"] = value; }
        }

        /// <summary>
        /// Surcharge (1115)
        /// </summary>
        public string Surcharge
        {
            get { return Data["1115"]; }
            set { Data["1115"] = value; }
        }

        /// <summary>
        /// Machinability Indicator (1123)
        /// </summary>
        public string MachinabilityIndicator
        {
            get { return Data["1123"]; }
            set { Data["1123"] = value; }
        }

        /// <summary>
        /// Rate Schedule (1128)
        /// </summary>
        public string RateSchedule
        {
            get { return Data["1128"]; }
            set { Data["1128"] = value; }
        }
    }
}
