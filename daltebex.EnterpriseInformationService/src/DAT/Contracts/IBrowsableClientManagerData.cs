/*
 * Describes a read-only view of one connected client for display in a property grid. The
 * System.ComponentModel attributes decide which properties a grid shows and under which caption.
 */
using System.ComponentModel;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    public interface IBrowsableClientManagerData
    {
        [Browsable(true)]
        [DisplayName("Client ID")]
        uint ClientID { get; }

        [Browsable(true)]
        [DisplayName("Machine")]
        string Machine { get; }

        [Browsable(true)]
        [DisplayName("System User")]
        string SysUser { get; }

        [Browsable(true)]
        [DisplayName("App. User")]
        string AppUser { get; }

        [Browsable(true)]
        [DisplayName("Product")]
        string Product { get; }

        /// <summary>
        /// Browsable(false) keeps the instance number out of a property grid, but code can still
        /// read it.
        /// </summary>
        [Browsable(false)]
        [DisplayName("Instance in use")]
        int Instance { get; }

        [Browsable(true)]
        [DisplayName("Registration")]
        string RegistrationType { get; }

        [Browsable(true)]
        [DisplayName("Active")]
        bool Active { get; }

        [Browsable(true)]
        [DisplayName("Idle")]
        bool Idle { get; }

        /// <summary>
        /// Connected and LastRequest are strings here, while the client status contract holds
        /// DateTime values, so the implementing type decides how those times become text.
        /// </summary>
        [Browsable(true)]
        [DisplayName("Connected")]
        string Connected { get; }

        [Browsable(true)]
        [DisplayName("Request")]
        string LastRequest { get; }
    }
}
