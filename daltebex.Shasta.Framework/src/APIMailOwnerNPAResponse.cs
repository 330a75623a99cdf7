using System;
using System.Collections.Generic;
using System.Linq;

namespace daltebex.Shasta.Framework
{
    //Class used pass NPA response from Shasta SSIS package to OCP
    public class APIMailOwnerNPAErrorResult
    {
        /// <summary>
        /// Either a value From For or By value
        /// </summary>
        public String ByForError { get; set; }

        /// <summary>
        /// The details of the error
        /// </summary>
        public String ByForErrorDetail { get; set; }

        /// <summary>
        /// The order of the error
        /// </summary>
        public Int32 ByForErrorOrder { get; set; }
    } //public class APIMailOwnerNPAErrorResult

    /// <summary>
    /// A response row reports what was created for one CPT/MPA request row, along with the errors
    /// for each side.
    /// </summary>
    public class APIMailOwnerNPACptMpaDataResponse : APIMailOwnerNPARequestCptMpaData
    {
        public APIMailOwnerNPACptMpaDataResponse()
        {
           ByErrors = new List<APIMailOwnerNPAErrorResult>();
           ForErrors = new List<APIMailOwnerNPAErrorResult>();
        }

        /// <summary>
        /// Private and always throwing, so this class can't be built from a serialized row; use the
        /// V2 response for that.
        /// </summary>
        private APIMailOwnerNPACptMpaDataResponse(string serialized) :base(serialized)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// If a cpt for mail owner was created  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean CPTCreateMailOwner { get; set; }

        /// <summary>
        /// If a mpa for mail owner was created  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean MPACreateMailOwner { get; set; }

        /// <summary>
        /// If a mpa for preparer was created  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean MPACreatePreparer { get; set; }


        /// <summary>
        /// If a mpa for NPA was created  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean MPACreateNPA { get; set; }

        /// <summary>
        /// The list of By errors associated with the CPT.
        /// </summary>
        public List<APIMailOwnerNPAErrorResult> ByErrors { get; set; }

        /// <summary>
        /// The list of For errors associated with the CPT.
        /// </summary>
        public List<APIMailOwnerNPAErrorResult> ForErrors { get; set; }

        /// <summary>
        /// The name of the mail owner.
        /// </summary>
        public String MailOwner { get; set; }

        /// <summary>
        /// The City State Zip of the mail owner.
        /// </summary>
        public String MailOwnerCSZ { get; set; }

        /// <summary>
        /// The concatenated CRID of the mail owner.
        /// </summary>
        public String MailOwnerCRID { get; set; }

        /// <summary>
        /// The concatenated MID of the mail owner.
        /// </summary>
        public String MailOwnerMID { get; set; }

        /// <summary>
        /// The name of the preparer.
        /// </summary>
        public String Preparer { get; set; }

        /// <summary>
        /// The City State Zip of the prepare.
        /// </summary>
        public String PreparerCSZ { get; set; }

        /// <summary>
        /// The concatenated CRID of the preparer.
        /// </summary>
        public String PreparerCRID { get; set; }

        /// <summary>
        /// The For v_primary_id, e.x. MML_NUMBER
        /// </summary>
        public String FORPrimaryID { get; set; }

        /// <summary>
        /// The By v_primary_id, e.x. MCID_NUMBER
        /// </summary>
        public String BYPrimaryID { get; set; }

        /// <summary>
        /// The For v_validation_type, e.x. LOCATION
        /// </summary>
        public String FORValidationType { get; set; }

        /// <summary>
        /// The By v_validation_type, e.x. MAILER
        /// </summary>
        public String BYValidationType { get; set; }

        #region maid V2.x items

        /// <summary>
        /// The Seg Edoc sender.
        /// </summary>
        public string SegEDocSender { get; set; }

        /// <summary>
        /// The Seg Edoc City State Zip.
        /// </summary>
        public string SegEDocSenderCSZ { get; set; }

        /// <summary>
        /// The Seg Edoc sender CRID.
        /// </summary>
        public string SegEDocSenderCRID { get; set; }

        /// <summary>
        /// Flag indicating whether the Seg Edoc sender was created.
        /// </summary>
        public Boolean SegCreateEDocSender { get; set; }


        /// <summary>
        /// The Hdr Edoc sender.
        /// </summary>
        public string HdrEDocSender { get; set; }

        /// <summary>
        /// The Hdr Edoc City State Zip.
        /// </summary>
        public string HdrEDocSenderCSZ { get; set; }

        /// <summary>
        /// The Hdr Edoc sender CRID.
        /// </summary>
        public string HdrEDocSenderCRID { get; set; }

        /// <summary>
        /// Flag indicating whether the Hdr Edoc sender was created.
        /// </summary>
        public Boolean HdrCreateEDocSender { get; set; }

        #endregion
    }


    /// <summary>
    /// Extends the request row with results; the serialized form is the base fields, then fifteen
    /// result fields, then groups of error fields.
    /// </summary>
    public class APIMailOwnerNPACptMpaDataV2Response : APIMailOwnerNPARequestCptMpaData
    {
        public APIMailOwnerNPACptMpaDataV2Response()
        {
            ByErrors = new List<APIMailOwnerNPAErrorResult>();
            ForErrors = new List<APIMailOwnerNPAErrorResult>();
        }

        /// <summary>
        /// If a cpt for mail owner was created  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean CPTCreateMailOwner { get; set; }

        /// <summary>
        /// If a cpt for mail owner was updated  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean CPTUpdateMailOwner { get; set; }

        /// <summary>
        /// If a mpa for mail owner was created  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean MPACreateMailOwner { get; set; }

        /// <summary>
        /// If a mpa for mail owner was updated  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean MPAUpdateMailOwner { get; set; }

        /// <summary>
        /// If a mpa for preparer was created  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean MPACreatePreparer { get; set; }

        /// <summary>
        /// If a mpa for preparer was updated  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean MPAUpdatePreparer { get; set; }


        /// <summary>
        /// If a mpa for NPA was created  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean MPACreateNPA { get; set; }

        /// <summary>
        /// If a mpa for NPA was updated  then this value is true. Otherwise it is false.
        /// </summary>
        public Boolean MPAUpdateNPA { get; set; }

        /// <summary>
        /// The list of By errors associated with the CPT.
        /// </summary>
        public List<APIMailOwnerNPAErrorResult> ByErrors { get; set; }

        /// <summary>
        /// The list of For errors associated with the CPT.
        /// </summary>
        public List<APIMailOwnerNPAErrorResult> ForErrors { get; set; }

        /// <summary>
        /// The name of the mail owner.
        /// </summary>
        public String MailOwner { get; set; }

        /// <summary>
        /// The City State Zip of the mail owner.
        /// </summary>
        public String MailOwnerCSZ { get; set; }

        /// <summary>
        /// The concatenated CRID of the mail owner.
        /// </summary>
        public String MailOwnerCRID { get; set; }

        /// <summary>
        /// The concatenated MID of the mail owner.
        /// </summary>
        public String MailOwnerMID { get; set; }

        /// <summary>
        /// The name of the preparer.
        /// </summary>
        public String Preparer { get; set; }

        /// <summary>
        /// The City State Zip of the prepare.
        /// </summary>
        public String PreparerCSZ { get; set; }

        /// <summary>
        /// The concatenated CRID of the preparer.
        /// </summary>
        public String PreparerCRID { get; set; }

        /// <summary>
        /// The For v_primary_id, e.x. MML_NUMBER
        /// </summary>
        public String FORPrimaryID { get; set; }

        /// <summary>
        /// The By v_primary_id, e.x. MCID_NUMBER
        /// </summary>
        public String BYPrimaryID { get; set; }

        /// <summary>
        /// The For v_validation_type, e.x. LOCATION
        /// </summary>
        public String FORValidationType { get; set; }

        /// <summary>
        /// The By v_validation_type, e.x. MAILER
        /// </summary>
        public String BYValidationType { get; set; }

        /// <summary>
        /// Fields 15 to 29 must come right after the base request fields, which this layout assumes
        /// take indexes 0 to 14; Boolean.Parse accepts "True"/"False" as ToString writes them.
        /// </summary>
        public APIMailOwnerNPACptMpaDataV2Response(String serialized) : base(serialized)
        {
            ByErrors = new List<APIMailOwnerNPAErrorResult>();
            ForErrors = new List<APIMailOwnerNPAErrorResult>();
            var fields = serialized.Split('\t');
            // The Update flags are not read or written by this format, so they are always false
            // after parsing.
            CPTCreateMailOwner = Boolean.Parse(fields[15]);
            MPACreateMailOwner = Boolean.Parse(fields[16]);
            MPACreatePreparer = Boolean.Parse(fields[17]);
            MPACreateNPA = Boolean.Parse(fields[18]);
            MailOwner = fields[19];
            MailOwnerCSZ = fields[20];
            MailOwnerCRID = fields[21];
            MailOwnerMID = fields[22];
            Preparer = fields[23];
            PreparerCSZ = fields[24];
            PreparerCRID = fields[25];
            FORPrimaryID = fields[26];
            BYPrimaryID = fields[27];
            FORValidationType = fields[28];
            BYValidationType = fields[29];

            // Errors come in groups of four, a "B" or "F" tag then error, detail and order; an
            // incomplete last group throws IndexOutOfRangeException, and any other tag is skipped.
            for (int i = 30; i < fields.Length; i = i + 4)
            {
                switch (fields[i])
                {
                    case ("B"):
                        ByErrors.Add(new APIMailOwnerNPAErrorResult()
                        {
                            ByForError = fields[i + 1],
                            ByForErrorDetail = fields[i + 2],
                            ByForErrorOrder = Int32.Parse(fields[i + 3])
                        });
                        break;
                    case ("F"):
                        ForErrors.Add(new APIMailOwnerNPAErrorResult()
                        {
                            ByForError = fields[i + 1],
                            ByForErrorDetail = fields[i + 2],
                            ByForErrorOrder = Int32.Parse(fields[i + 3])
                        });
                        break;
                }
            }
        }

        public override string ToString()
        {
            string serializedByErrors = string.Empty;
            string serializedForErrors = string.Empty;

            if (ByErrors != null)
            {
                // Each error is written as four fields: the tag as its own field, then error,
                // detail and order, as the parser above expects.
                serializedByErrors = string.Join("\t", ByErrors.Select(p => string.Format("B\t{0}\t{1}\t{2}", p.ByForError, p.ByForErrorDetail, p.ByForErrorOrder)));
            }

            if (ForErrors != null)
            {
                serializedForErrors = string.Join("\t", ForErrors.Select(p => string.Format("F\t{0}\t{1}\t{2}", p.ByForError, p.ByForErrorDetail, p.ByForErrorOrder)));
            }

            // The base row already ends in a tab, so CPTCreateMailOwner lands at index 15 as the
            // parser reads it. Empty error lists are left out, so an error-free row ends with one
            // tab and gives the parser a single empty field, which it skips.
            return base.ToString() + string.Join("\t",
                                CPTCreateMailOwner,
                                MPACreateMailOwner,
                                MPACreatePreparer,
                                MPACreateNPA,
                                MailOwner,
                                MailOwnerCSZ,
                                MailOwnerCRID,
                                MailOwnerMID,
                                Preparer,
                                PreparerCSZ,
                                PreparerCRID,
                                FORPrimaryID,
                                BYPrimaryID,
                                FORValidationType,
                                BYValidationType,
                                string.Join("\t", new[] { serializedByErrors, serializedForErrors }.Where(s => s.Length > 0)));
        }
    }

    /// <summary>
    /// Errors is private, so a caller only reaches it through the serialized text.
    /// </summary>
    public class APIMailOwnerNPAHdrDataResponse : APIMailOwnerNPARequestHdrData
    {
        public APIMailOwnerNPAHdrDataResponse()
        {
            Errors = new List<APIMailOwnerNPAErrorResult>();
        }

        private List<APIMailOwnerNPAErrorResult> Errors { get; set; }

        /// <summary>
        /// Errors come in groups of three after the four base fields; an incomplete last group,
        /// such as the empty field left by an empty list, is skipped.
        /// </summary>
        public APIMailOwnerNPAHdrDataResponse(String serialized) : base(serialized)
        {
            Errors = new List<APIMailOwnerNPAErrorResult>();
            string[] fields = serialized.Split('\t');
            for (int i = 4; i + 2 < fields.Length; i=i+3 )
            {
                Errors.Add(new APIMailOwnerNPAErrorResult()
                {
                    ByForError = fields[i],
                    ByForErrorDetail = fields[i + 1],
                    ByForErrorOrder = Int32.Parse(fields[i + 2])
                });
            }
        }

        public override string ToString()
        {
            string serializedErrors = string.Empty;
            if (Errors != null)
            {
                serializedErrors = string.Join("\t", Errors.Select(p => string.Format("{0}\t{1}\t{2}", p.ByForError, p.ByForErrorDetail, p.ByForErrorOrder)));
            }

            // The separator tab is always written, so a row without errors ends in a tab.
            return base.ToString() + "\t" + serializedErrors;
        }
    }


    /// <summary>
    /// The four sender fields sit between the base HDR fields and the error groups.
    /// </summary>
    public class APIMailOwnerNPAHdrDataV3Response : APIMailOwnerNPARequestHdrData
    {
        public APIMailOwnerNPAHdrDataV3Response()
        {
            Errors = new List<APIMailOwnerNPAErrorResult>();
        }

        private List<APIMailOwnerNPAErrorResult> Errors { get; set; }

        /// <summary>
        /// The Hdr Edoc sender.
        /// </summary>
        public string HdrEDocSender { get; set; }

        /// <summary>
        /// The Hdr Edoc City State Zip.
        /// </summary>
        public string HdrEDocSenderCSZ { get; set; }

        /// <summary>
        /// Flag indicating whether the Hdr Edoc sender was created.
        /// </summary>
        public Boolean HdrCreateEDocSender { get; set; }

        /// <summary>
        /// Flag indicating whether no data was found for the Hdr Edoc sender.
        /// </summary>
        public Boolean HdrNoDataFound { get; set; }

        /// <summary>
        /// Assumes the base HDR row has four fields: sender data is read from 4 to 7 and errors
        /// start at 8 in groups of three.
        /// </summary>
        public APIMailOwnerNPAHdrDataV3Response(String serialized) : base(serialized)
        {
            Errors = new List<APIMailOwnerNPAErrorResult>();
            string[] fields = serialized.Split('\t');
            HdrEDocSender = fields[4];
            HdrEDocSenderCSZ = fields[5];
            HdrCreateEDocSender = Boolean.Parse(fields[6]);
            HdrNoDataFound = Boolean.Parse(fields[7]);

            for (int i = 8; i + 2 < fields.Length; i = i + 3)
            {
                Errors.Add(new APIMailOwnerNPAErrorResult()
                {
                    ByForError = fields[i],
                    ByForErrorDetail = fields[i + 1],
                    ByForErrorOrder = Int32.Parse(fields[i + 2])
                });
            }
        }

        public override string ToString()
        {
            string serializedErrors = string.Empty;
            if (Errors != null)
            {
                serializedErrors = string.Join("\t", Errors.Select(p => string.Format("{0}\t{1}\t{2}", p.ByForError, p.ByForErrorDetail, p.ByForErrorOrder)));
            }

            return string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                                 base.ToString(),
                                 HdrEDocSender,
                                 HdrEDocSenderCSZ,
                                 HdrCreateEDocSender,
                                 HdrNoDataFound,
                                 serializedErrors);
        }
    }

    /// <summary>
    /// Same layout as the V3 HDR response but built on the V5 HDR row, whose six fields put the
    /// sender fields at index 6.
    /// </summary>
    public class APIMailOwnerNPAHdrDataV5Response : APIMailOwnerNPARequestHdrV5Data
    {
        public APIMailOwnerNPAHdrDataV5Response()
        {
            Errors = new List<APIMailOwnerNPAErrorResult>();
        }

        private List<APIMailOwnerNPAErrorResult> Errors { get; set; }

        /// <summary>
        /// The Hdr Edoc sender.
        /// </summary>
        public string HdrEDocSender { get; set; }

        /// <summary>
        /// The Hdr Edoc City State Zip.
        /// </summary>
        public string HdrEDocSenderCSZ { get; set; }

        /// <summary>
        /// Flag indicating whether the Hdr Edoc sender was created.
        /// </summary>
        public Boolean HdrCreateEDocSender { get; set; }

        /// <summary>
        /// Flag indicating whether no data was found for the Hdr Edoc sender.
        /// </summary>
        public Boolean HdrNoDataFound { get; set; }

        public APIMailOwnerNPAHdrDataV5Response(String serialized) : base(serialized)
        {
            Errors = new List<APIMailOwnerNPAErrorResult>();
            string[] fields = serialized.Split('\t');
            HdrEDocSender = fields[6];
            HdrEDocSenderCSZ = fields[7];
            HdrCreateEDocSender = Boolean.Parse(fields[8]);
            HdrNoDataFound = Boolean.Parse(fields[9]);

            for (int i = 10; i + 2 < fields.Length; i = i + 3)
            {
                Errors.Add(new APIMailOwnerNPAErrorResult()
                {
                    ByForError = fields[i],
                    ByForErrorDetail = fields[i + 1],
                    ByForErrorOrder = Int32.Parse(fields[i + 2])
                });
            }
        }

        public override string ToString()
        {
            string serializedErrors = string.Empty;
            if (Errors != null)
            {
                serializedErrors = string.Join("\t", Errors.Select(p => string.Format("{0}\t{1}\t{2}", p.ByForError, p.ByForErrorDetail, p.ByForErrorOrder)));
            }

            return string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                                 base.ToString(),
                                 HdrEDocSender,
                                 HdrEDocSenderCSZ,
                                 HdrCreateEDocSender,
                                 HdrNoDataFound,
                                 serializedErrors);
        }
    }

    /// <summary>
    /// No serialized form; both lists start empty so callers can add to them directly.
    /// </summary>
    public class APIMailOwnerNPASegDataResponse : APIMailOwnerNPARequestSegData
    {
        public APIMailOwnerNPASegDataResponse()
        {
            Errors = new List<APIMailOwnerNPAErrorResult>();
            MailClassErrors = new List<APIMailOwnerNPAErrorResult>();
        }

        public List<APIMailOwnerNPAErrorResult> Errors { get; set; }
        public List<APIMailOwnerNPAErrorResult> MailClassErrors { get; set; }
    }


    /// <summary>
    /// Errors are not carried here; the sender fields are read at indexes 2 to 5, after the base
    /// SEG fields.
    /// </summary>
    public class APIMailOwnerNPASegDataV3Response : APIMailOwnerNPARequestSegData
    {
        public APIMailOwnerNPASegDataV3Response()
        {
        }

        /// <summary>
        /// The Seg Edoc sender.
        /// </summary>
        public string SegEDocSender { get; set; }

        /// <summary>
        /// The Seg Edoc City State Zip.
        /// </summary>
        public string SegEDocSenderCSZ { get; set; }

        /// <summary>
        /// Flag indicating whether the Seg Edoc sender was created.
        /// </summary>
        public Boolean SegCreateEDocSender { get; set; }

        /// <summary>
        /// Flag indicating whether no data was found for the Seg Edoc sender.
        /// </summary>
        public Boolean SegEDocSenderNoDataFound { get; set; }

        /// <summary>
        /// Assumes the base SEG row takes two fields; Boolean.Parse throws on anything but
        /// true/false text.
        /// </summary>
        public APIMailOwnerNPASegDataV3Response(String serialized) : base(serialized)
        {
            string[] fields = serialized.Split('\t');
            SegEDocSender = fields[2];
            SegEDocSenderCSZ = fields[3];
            SegCreateEDocSender = Boolean.Parse(fields[4]);
            SegEDocSenderNoDataFound = Boolean.Parse(fields[5]);
        }

        public override string ToString()
        {
            return string.Format("{0}\t{1}\t{2}\t{3}\t{4}",
                                base.ToString(),
                                SegEDocSender,
                                SegEDocSenderCSZ,
                                SegCreateEDocSender,
                                SegEDocSenderNoDataFound);
        }
    }

    /// <summary>
    /// Errors has a private setter, so the constructor list is the only one and callers only add to
    /// it.
    /// </summary>
    public class APIMailOwnerNpaResponseImbMidData
    {
        public String MID { get; set; }
        public String MailOwner { get; set; }
        public String MailOwnerCSZ { get; set; }
        public Boolean NoDataFound { get; set; }
        public Boolean ImbCreateMid { get; set; }
        public List<APIMailOwnerNPAErrorResult> Errors { get; private set; }

        public APIMailOwnerNpaResponseImbMidData()
        {
            Errors = new List<APIMailOwnerNPAErrorResult>();
        }

        /// <summary>
        /// Chains to the default constructor, which creates Errors before the loop adds to it.
        /// Errors start at field 5 in groups of three.
        /// </summary>
        public APIMailOwnerNpaResponseImbMidData(String serialized) : this()
        {
            var fields = serialized.Split('\t');
            MID = fields[0];
            MailOwner = fields[1];
            MailOwnerCSZ = fields[2];
            // ImbCreateMid is field 3 and NoDataFound is field 4, the reverse of the property
            // order; ToString writes them the same way.
            ImbCreateMid = Boolean.Parse(fields[3]);
            NoDataFound = Boolean.Parse(fields[4]);

            for (int i = 5; i + 2 < fields.Length; i = i + 3)
            {
                Errors.Add(new APIMailOwnerNPAErrorResult()
                {
                    ByForError = fields[i],
                    ByForErrorDetail = fields[i + 1],
                    ByForErrorOrder = Int32.Parse(fields[i + 2])
                });
            }
        }

        public override string ToString()
        {
            string serializedErrors = string.Empty;
            if (Errors != null)
            {
                serializedErrors = string.Join("\t", Errors.Select(p => string.Format("{0}\t{1}\t{2}", p.ByForError, p.ByForErrorDetail, p.ByForErrorOrder)));
            }

            return string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                                 MID,
                                 MailOwner,
                                 MailOwnerCSZ,
                                 ImbCreateMid,
                                 NoDataFound,
                                 serializedErrors);
        }
    }


    public class APIMailOwnerNpaResponseImbStidData
    {
        public String Stid { get; set; }
        public String Description { get; set; }
        public List<APIMailOwnerNPAErrorResult> Errors { get; private set; }

        public APIMailOwnerNpaResponseImbStidData()
        {
            Errors = new List<APIMailOwnerNPAErrorResult>();
        }

        /// <summary>
        /// Errors start at field 2 in groups of three; an incomplete last group, such as the empty
        /// trailing field written for an empty list, is skipped.
        /// </summary>
        public APIMailOwnerNpaResponseImbStidData(String serialized) : this()
        {
            // Replaces the list already made by this(); the result is the same empty list.
            Errors = new List<APIMailOwnerNPAErrorResult>();
            var fields = serialized.Split('\t');
            Stid = fields[0];
            Description = fields[1];

            for (int i = 2; i + 2 < fields.Length; i = i + 3)
            {
                Errors.Add(new APIMailOwnerNPAErrorResult()
                {
                    ByForError = fields[i],
                    ByForErrorDetail = fields[i + 1],
                    ByForErrorOrder = Int32.Parse(fields[i + 2])
                });
            }
        }

        public override string ToString()
        {
            string serializedErrors = string.Empty;
            if (Errors != null)
            {
                serializedErrors = string.Join("\t", Errors.Select(p => string.Format("{0}\t{1}\t{2}", p.ByForError, p.ByForErrorDetail, p.ByForErrorOrder)));
            }

            // Null Stid or Description is written as an empty field by string concatenation.
            return Stid + "\t"
                 + Description + "\t"
                 + serializedErrors;
        }
    }
}
