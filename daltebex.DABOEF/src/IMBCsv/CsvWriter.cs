using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Writes the results of an IMB assignment file request next to the target file: the target
    /// itself (the records numbered, one line each: MID, IMBType, DateOfMailing, ClassOfMail,
    /// JobNumber, ClaSysID, ContainerID, IMB24Barcode, SequenceNumber, BeforeIMB10Barcode,
    /// SiblingParentIMB24Barcode, SiblingParentContainerID, IsSibling, the CSM fields when the
    /// request has them, and for client requests a duplicate flag 0/1), "_Deferred.csv" (the
    /// records of groups another process held, in the request layout, to be sent again later)
    /// and "_Error.txt" (the errors).
    /// </summary>
    public class CsvWriter
    {
        /// <summary>The deferred records file, when there are deferred records.</summary>
        public string DeferredFilePath { get; private set; }

        public void CreateResultFiles(IMBManager imb, FileInfo targetFile, bool isHaveCSM)
        {
            WriteLines(targetFile.FullName, imb.IMBRecordsInserted.Select(r => ResultLine(r, isHaveCSM)));
            WriteDeferredFile(imb, targetFile, isHaveCSM, false);
        }

        public void ClientCreateResultFiles(IMBManager imb, FileInfo targetFile, bool isHaveCSM)
        {
            var lines = imb.IMBRecordsInserted.Concat(imb.IMBRecordsUpdated).Select(r => ResultLine(r, isHaveCSM) + ",0")
                .Concat(imb.DuplicatesRecords.Select(r => ResultLine(r, isHaveCSM) + ",1"));
            WriteLines(targetFile.FullName, lines);
            WriteDeferredFile(imb, targetFile, isHaveCSM, true);
        }

        /// <summary>
        /// Writes the manager's errors, the lines the request file had wrong and the records no
        /// sequence number was left for; returns the file name.
        /// </summary>
        public string WriteResponseExceptionToTextFile(IMBManager imb, List<ValidationError> validationErrors, FileInfo targetFile)
        {
            string errorsFile = SiblingFile(targetFile, "_Error.txt");
            var lines = imb.ErrorMessages
                .Concat(validationErrors.Select(e => $"Incorrect value in line #{e.LineNumber}. Error: {e.ErrorMessage}"))
                .Concat(imb.CanNotInsertRecordsList.Select(r => $"No sequence number available for MID {r.USPSMailerID}, IMBType {IMBTypeText(r.IMBType)}, ClaSysID {r.ClaSysID}, ContainerID {r.ContainerID}."));
            WriteLines(errorsFile, lines);
            return errorsFile;
        }

        private void WriteDeferredFile(IMBManager imb, FileInfo targetFile, bool isHaveCSM, bool isClient)
        {
            DeferredFilePath = null;
            if (imb.DeferredList.Count == 0)
                return;
            DeferredFilePath = SiblingFile(targetFile, "_Deferred.csv");
            WriteLines(DeferredFilePath, imb.DeferredList.Select(r => RequestLine(r, isHaveCSM, isClient)));
        }

        private static string ResultLine(IMBRecord r, bool isHaveCSM)
        {
            var sb = new StringBuilder();
            sb.Append(Quoted(r.USPSMailerID)).Append(',').Append(Quoted(IMBTypeText(r.IMBType))).Append(',')
              .Append(Quoted(MailDate(r))).Append(',').Append(Quoted(r.ClassOfMail)).Append(',').Append(Quoted(r.JobNumber)).Append(',')
              .Append(r.ClaSysID).Append(',').Append(r.ContainerID).Append(',').Append(Quoted(r.IMB24Barcode)).Append(',')
              .Append(r.SequenceNumber).Append(',').Append(Quoted(r.BeforeIMB10Barcode)).Append(',')
              .Append(Quoted(r.SiblingParentIMB24Barcode)).Append(',').Append(r.SiblingParentContainerID).Append(',').Append(r.IsSibling);
            AppendCsm(sb, r, isHaveCSM);
            return sb.ToString();
        }

        /// <summary>A record in the layout CsvReader reads (sequence number 0: not yet numbered).</summary>
        private static string RequestLine(IMBRecord r, bool isHaveCSM, bool isClient)
        {
            var sb = new StringBuilder();
            sb.Append(Quoted(r.USPSMailerID)).Append(',').Append(Quoted(IMBTypeText(r.IMBType))).Append(',')
              .Append(Quoted(MailDate(r))).Append(',').Append(Quoted(r.ClassOfMail)).Append(',').Append(Quoted(r.JobNumber)).Append(",False,")
              .Append(r.ClaSysID).Append(',').Append(r.ContainerID).Append(',').Append(Quoted(r.IMB24Barcode)).Append(',');
            if (isClient)
                sb.Append(Quoted(r.IMB24Barcode)).Append(',').Append(r.SequenceNumber).Append(',');
            sb.Append(Quoted(r.BeforeIMB10Barcode)).Append(',').Append(Quoted(r.SiblingParentIMB24Barcode)).Append(',')
              .Append(r.SiblingParentContainerID).Append(',').Append(r.IsSibling);
            AppendCsm(sb, r, isHaveCSM);
            return sb.ToString();
        }

        private static void AppendCsm(StringBuilder sb, IMBRecord r, bool isHaveCSM)
        {
            if (!isHaveCSM)
                return;
            foreach (var value in new[] { r.LabelDestLine1, r.LabelDestLine2, r.LabelContentLine1, r.LabelContentLine2, r.EntryOriginPoint,
                r.LabelUserLine1, r.LabelUserLine2, r.ContainerLabelCINCode, r.Source, r.OriginalJobID, r.ContainerDestZip,
                r.DisplayContainerID, r.ContainerType, r.TrayPreparationType, r.LocaleKey })
            {
                sb.Append(',').Append(Quoted(value));
            }
        }

        private static string MailDate(IMBRecord r)
        {
            return r.DateOfMailing.HasValue ? r.DateOfMailing.Value.ToString("yyyy-MM-dd") : "N/A";
        }

        private static string IMBTypeText(int imbType)
        {
            return imbType == (int)IMBM.IMBTypes.IMTL ? "IMTL" : imbType == (int)IMBM.IMBTypes.IMCL ? "IMCL" : string.Empty;
        }

        private static string Quoted(string value)
        {
            return $"\"{value}\"";
        }

        private static string SiblingFile(FileInfo targetFile, string suffix)
        {
            return Path.Combine(targetFile.DirectoryName, Path.GetFileNameWithoutExtension(targetFile.Name) + suffix);
        }

        private static void WriteLines(string fileName, IEnumerable<string> lines)
        {
            File.WriteAllLines(fileName, lines);
        }
    }
}
