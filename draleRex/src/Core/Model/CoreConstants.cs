/*
 * Shared constants: the Mail.dat file extensions and the key names of connection strings.
 */
using NLog;
using System.Data.Entity;
using draleRex.Core.Helper;
using draleRex.Core.IoC;
using daltebex.Helpers.Misc;

namespace draleRex.Core.Model
{
    public static class CoreConstants
    {
        public static class MailDatFileExtensions
        {
            /// <summary>
            /// Each named property reads a fixed index of Extentions, so the array order must not
            /// change; e.g. HDR reads index 0, ".hdr", and UPA reads index 20, ".upa".
            /// </summary>
            public static string HDR { get { return Extentions[0]; } }
            public static string SEG { get { return Extentions[1]; } }
            public static string MPU { get { return Extentions[2]; } }
            public static string MCR { get { return Extentions[3]; } }
            public static string OCI { get { return Extentions[4]; } }
            public static string PQT { get { return Extentions[5]; } }
            public static string CPT { get { return Extentions[6]; } }
            public static string CSM { get { return Extentions[7]; } }
            public static string CQT { get { return Extentions[8]; } }
            public static string PDR { get { return Extentions[9]; } }
            public static string CCR { get { return Extentions[10]; } }
            public static string SFR { get { return Extentions[11]; } }
            public static string EPD { get { return Extentions[12]; } }
            public static string WSR { get { return Extentions[13]; } }
            public static string PAR { get { return Extentions[14]; } }
            public static string ICR { get { return Extentions[15]; } }
            public static string PBC { get { return Extentions[16]; } }
            public static string MPA { get { return Extentions[17]; } }
            public static string SFB { get { return Extentions[18]; } }
            public static string SNR { get { return Extentions[19]; } }
            public static string UPA { get { return Extentions[20]; } }

            /// <summary>
            /// Lower-case entries with a leading dot, 21 of them for the 21 properties above. The
            /// properties read the array on every call, so assigning to an element changes what the
            /// matching property returns.
            /// </summary>
            public static string[] Extentions = new[] { ".hdr", ".seg", ".mpu", ".mcr", ".oci", ".pqt", ".cpt", ".csm", ".cqt", ".pdr", ".ccr",
                ".sfr", ".epd", ".wsr", ".par", ".icr", ".pbc", ".mpa", ".sfb", ".snr", ".upa" };
        }

        /// <summary>
        /// Being const, these values are compiled into the code that uses them, so a change needs
        /// callers rebuilt.
        /// </summary>
        public static class ConnectionStringKeys
        {
            public const string wbDbCla = "wbDbCla";
            public const string wbDbWBDB = "wbdb";
        }
    }
}
