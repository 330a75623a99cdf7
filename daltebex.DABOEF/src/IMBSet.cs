/*
 * Describes one batch of records for a mailer ID and IMB type and works out its barcode lengths
 * and the sequence-number range it may use. The constructor stores the mailer ID and its length,
 * SetProperties then picks lengths, a label type and range limits by IMB type and mailer ID
 * length, and CutRange narrows the range to its hybrid or non-hybrid part. SequenceNumberDetector
 * reads MinRangeValue, MaxRangeValue, RangeLength and the Records count.
 */
using System.Collections.Generic;
using System;

namespace daltebex.DABOEF
{
    public class IMBSet
    {
        /// <summary>
        /// Each Min value is where the hybrid part of a range starts and each Max value is the top
        /// of that range, per IMB type and mailer ID length.
        /// </summary>
        private const long IMTL6HybridMin = 99899999;
        private const long IMTL6HybridMax = 99999999;
        private const long IMTL9HybridMin = 89999;
        private const long IMTL9HybridMax = 99999;
        private const long IMCL6HybridMin = 4738381338320616895;
        private const long IMCL6HybridMax = 4738381338321616895;
        private const long IMCL9HybridMin = 101559955668415;
        private const long IMCL9HybridMax = 101559956668415;

        public string MailerID { get; set; }
        public Int32 IType { get; set; }
        public Int32 MIDLenght { get; set; }
        public Int32 SNLenght { get; set; }
        public Int32 iMB24BarcodeBaseMaxLength { get; set; }
        public Int32 BarcodeLenght { get; set; }
        public char LabelType { get; set; }
        public bool IsDeferred { get; set; }
        public long MinRangeValue { get; set; }
        public long MaxRangeValue { get; set; }
        public long RangeLength { get; set; }
        private long StartHybridPosition { get; set; }
        public string ConcurrentProcessInfo { get; set; }
        public TimeSpan WaitingPeriodMin { get; set; }

        public IMBSet(string mailerID, Int32 imbType, bool isHybrid)
        {
            MailerID = mailerID;
            IType = imbType;
            // A null mailerID throws here; the length must be set before SetProperties, which
            // switches on it, and SetProperties must run before CutRange, which needs its limits.
            MIDLenght = mailerID.Length;
            IsDeferred = false;
            Records = new List<IMBRecord>();
            SetProperties();
            CutRange(isHybrid);
        }
        /// <summary>
        /// Hybrid sets keep the top part from StartHybridPosition to MaxRangeValue and others keep
        /// 1 to StartHybridPosition - 1: for an IMTL set with a 6-digit mailer ID that is 99899999
        /// to 99999999 (RangeLength 100001) or 1 to 99899998.
        /// </summary>
        private void CutRange(bool isHybrid)
        {
            if(isHybrid)
            {
                MinRangeValue = StartHybridPosition;
            }
            else
            {
                MaxRangeValue = StartHybridPosition - 1;
            }
            RangeLength = MaxRangeValue - MinRangeValue + 1;
        }
        private void SetProperties()
        {
            BarcodeLenght = 0;
            MinRangeValue = 1;

            // Any other type or mailer ID length leaves SNLenght, StartHybridPosition and
            // MaxRangeValue at 0, and IMCL sets never set LabelType.
            switch(IType)
            {
                case (int)IMBM.IMBTypes.IMTL:
                    BarcodeLenght = 24;
                    switch(MIDLenght)
                    {
                        case 6:
                            SNLenght = 8;
                            LabelType = '1';
                            StartHybridPosition = IMTL6HybridMin;
                            MaxRangeValue = IMTL6HybridMax;
                            break;
                        case 9:
                            SNLenght = 5;
                            LabelType = '8';
                            StartHybridPosition = IMTL9HybridMin;
                            MaxRangeValue = IMTL9HybridMax;
                            break;
                        default:
                            break;
                    }
                    break;
                case (int)IMBM.IMBTypes.IMCL:
                    BarcodeLenght = 21;
                    switch(MIDLenght)
                    {
                        case 6:
                            StartHybridPosition = IMCL6HybridMin;
                            MaxRangeValue = IMCL6HybridMax;
                            SNLenght = 12;
                            break;
                        case 9:
                            StartHybridPosition = IMCL9HybridMin;
                            MaxRangeValue = IMCL9HybridMax;
                            SNLenght = 9;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            // The barcode length left beside the sequence number, e.g. 24 - 8 = 16 for an IMTL set
            // with a 6-digit mailer ID.
            iMB24BarcodeBaseMaxLength = BarcodeLenght - SNLenght;
        }
        public List<IMBRecord> Records { get; set; }
    }
}
