using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// The location where the package was left.
    /// </summary>
    public enum PackageLocationPB
    {
        /// <summary>
        /// No package location value specified
        /// </summary>
        [Description("Other")]
        None = 0,

        /// <summary>
        /// Left at the front door
        /// </summary>
        [Description("Front Door")]
        FrontDoor = 1,

        /// <summary>
        /// Left at the back door
        /// </summary>
        [Description("Back Door")]
        BackDoor = 2,

        /// <summary>
        /// Left at the side door
        /// </summary>
        [Description("Side Door")]
        SideDoor = 3,

        /// <summary>
        /// Knocked on the door or rang the doorbell
        /// </summary>
        [Description("Knock on Door/Ring Bell")]
        KnockOnDoorOrRingBell = 4,

        /// <summary>
        /// Dropped at the mail room
        /// </summary>
        [Description("Mail Room")]
        MailRoom = 5,

        /// <summary>
        /// Left at the office
        /// </summary>
        [Description("Office")]
        Office = 6,

        /// <summary>
        /// In or At Mailbox
        /// </summary>
        [Description("In/At Mailbox")]
        InOrAtMailbox = 7,
    }
}
