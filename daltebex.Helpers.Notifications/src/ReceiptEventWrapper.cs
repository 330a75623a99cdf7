using System.Xml.Serialization;

namespace daltebex.Helpers.Notifications
{
    /*
	 * {THIS CLASS MUST BE MIRRORED ON BOTH SIDES (CLIENT/SERVER)}
	 * NOTE: Changing code here MUST be reflected in the corresponding class on BOTH the client
	 * and the server.
	 * 
	 * NOTE: The client/server interface between this and that class must execute without error
	 * and data must be transferred properly for notification to work at all.
	 * 
	 * This class simply wraps properties necessary for email notification.
     */
    public class ReceiptEventWrapper
    {
        /// <summary>
        /// These property names and types are the data passed between client and server. Any change
        /// here must be made on both sides.
        /// </summary>
        public string JobID { get; set; }
        public string PSID { get; set; }
        public string Message { get; set; }
        public string SubjectLine { get; set; }
        public long MDSMJobID { get; set; }
    }
}
