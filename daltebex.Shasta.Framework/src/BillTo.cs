namespace daltebex.Shasta.Framework
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// A data representation of bill to information for a specified order, generally a printing transaction.
    /// </summary>
    [DataContract]
    public class BillTo
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the identifier for the mailer that owns the associated printing transaction.  
        /// </summary>
        [DataMember]
        public Int64 MilerOwnerID { get; set; }

        /// <summary>
        /// Gets or sets the name of the mailer owner for a printing transaction's bill to.
        /// </summary>
        [DataMember]
        public string MailerOwnerName { get; set; }


        /// <summary>
        /// Gets or sets the identifier for the consolidation center that arranged for services in the 
        /// associated printing transaction.  
        /// </summary>
        [DataMember]
        public Int64 ConsCenterID { get; set; }

        /// <summary>
        /// Gets or sets the name of the consolidation center for a printing transaction's bill to.
        /// </summary>
        [DataMember]
        public string ConsCenterName { get; set; }


        /// <summary>
        /// Gets or sets the overall bill to name, which is a combination of the shipper, mailer owner and 
        /// consolidation center names, in the form shipper/mailer owner/consolidation center.
        /// </summary>
        [DataMember]
        public string BillToName { get; set; }

        /// <summary>
        /// Gets or sets id for shipper
        /// </summary>
        [DataMember]
        public Int64 ShipperID { get; set; }

        /// <summary>
        /// Gets or sets the Shipper name
        /// </summary>
        [DataMember]
        public string NameShipper { get; set; }

        /// <summary>
        /// True if the Consolidtor is a DSMS else false.
        /// </summary>
        [DataMember]
        public bool IsDSMS { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mailerOwnerName">Mailer owner name</param>
        /// <param name="consCenterNane">Consolidation center name</param>
        /// <param name="shipperName">Shipper name</param>
        public BillTo(string mailerOwnerName, string consCenterNane, string shipperName)
        {
            // There is no parameterless constructor, so every instance built in code starts with
            // the three names set. The ID fields and IsDSMS keep their defaults (0 and false)
            // until they are assigned.
            MailerOwnerName = mailerOwnerName;
            ConsCenterName = consCenterNane;
            NameShipper = shipperName;

            // Computed once here, with the shipper first, then the mailer owner, then the
            // consolidation center. Shipper "A", owner "B" and center "C" give "A/B/C". A null
            // name formats as empty, giving "A//C". Later changes to the name properties do not
            // refresh it.
            BillToName = string.Format("{0}/{1}/{2}", shipperName, mailerOwnerName, consCenterNane);
        }

        #endregion

    }
}
