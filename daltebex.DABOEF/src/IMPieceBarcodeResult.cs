namespace daltebex.DABOEF
{
    /// <summary>
    /// Result of processing for IMB piece level barcode from ds4
    /// </summary>
    public class IMPieceBarcodeResult
    {
        /// <summary>
        /// Read back IMB
        /// </summary>
        public string PieceBarcodeValue { get; set; }
        /// <summary>
        /// Owner (Client) ID
        /// </summary>
        public int ClaSysID { get; set; }
        
        /// <summary>
        /// Container ID related to IMB
        /// </summary>
        public int ContainerID { get; set; }
        /// <summary>
        /// Piece ID according to delivery aggregation
        /// </summary>
        public string PDRPieceID { get; set; }
        /// <summary>
        /// Created piece ID by PBC (if created new row)
        /// </summary>
        public int? PBCPieceID { get; set; }
        /// <summary>
        /// Result of processing for IMB.
        /// </summary>
        public int ProcessStatus { get; set; }
        /// <summary>
        /// Is duplicate IMB
        /// </summary>
        public bool IsDuplicate { get; set; }

        /// <summary>
        /// Duplicate IMB count (if there is more than one duplicate occurrence)
        /// </summary>
        public int DuplicateCount { get; set; }

        /// <summary>
        /// IMB Sequence number
        /// </summary>
        public string SequenceNumber { get; set; }

        /// <summary>
        /// Processed date
        /// </summary>
        public string PieceBarcodeDate { get; set; }
        /// <summary>
        /// Mailer ID based on IMB
        /// </summary>
        public string USPSMailerID { get; set; }
    }
}
