/*
 * Holds one product feature of a registration certificate as a WCF data contract: detail and
 * feature identifiers, a bitmask byte, a display name, a duration in days, a starting date and an
 * enabled flag. EndingDate, Allowed and EmptyContract are computed from those fields and not
 * stored. The explicit IConvertible implementation maps several conversions onto single members
 * and renders the object as comma-separated Name=Value pairs. The static Parse reads that text
 * back through reflection, with isValid as a gate. ToString and Parse both fix the en-US culture,
 * so numbers and dates written by one are read by the other with the same formatting.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using daltebex.CommonX;
using daltebex.EnterpriseInformationService.Registration;
using System.ComponentModel;
using System.Reflection;
using System.Globalization;
using System.Collections.Generic;
namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    /// <summary>
    /// RegistrationCertificateFeature
    /// </summary>
    [KnownType(typeof(TimeStampData))]
    [DataContract(Name = "RegistrationCertificateFeatures", Namespace = "http://dalteBex/Registration/ClientInnerServices")]
    public sealed class RegistrationCertificateFeature : TimeStampData, IRegistrationCertificateFeature, IRegistrationCertificateFeatureData, IDataContractTimeStampRow, IDataContractRow, IRowTimeStamp, IConvertible
    {
        #region fields

        /// <summary>
        /// Orders 4 to 10 fix the serialized element order, and IsRequired makes deserialization
        /// fail when any of these elements is absent.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        private int m_RegistrationDetailID;

        [DataMember(IsRequired = true, Order = 5)]
        private int m_FeatureID;

        [DataMember(IsRequired = true, Order = 6)]
        private byte m_Bit;

        [DataMember(IsRequired = true, Order = 7)]
        private string m_Name = string.Empty;

        /// <summary>
        /// Duration and starting date start at the provider's minimal values rather than zero or
        /// DateTime.MinValue; EmptyContract compares against those same values, so an object built
        /// by the parameterless constructor reports empty.
        /// </summary>
        [DataMember(IsRequired = true, Order = 8)]
        private short m_ActualDuration = RegistrationKeyMethodProvider.GetMinimalDurationInDays();

        [DataMember(IsRequired = true, Order = 9)]
        private DateTime m_StartingDate = RegistrationKeyMethodProvider.GetMinimalDate();

        [DataMember(IsRequired = true, Order = 10)]
        private bool m_isEnabled;

        #endregion

        #region Interface IRegistrationCertificateFeatureData
        /// <summary>
        /// Gets or sets RegistrationDetail identifier
        /// </summary>
        [Browsable(false), DisplayName("Detail ID")]
        public int RegistrationDetailID
        {
            get { return m_RegistrationDetailID; }
            set { m_RegistrationDetailID = value; }
        }

        /// <summary>
        /// Gets or sets Service feature identifier
        /// </summary>
        [Browsable(false), DisplayName("Feature ID")]
        public int FeatureID
        {
            get { return m_FeatureID; }
            set { m_FeatureID = value; }
        }

        [Browsable(false), DisplayName("Bitmask")]
        public byte Bit
        {
            get { return m_Bit; }
            set { m_Bit = value; }
        }
 
        [Browsable(true), DisplayName("Product Feature")]
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        [Browsable(true), DisplayName("Duration (days)")]
        public short ActualDuration
        {
            get { return m_ActualDuration; }
            set { m_ActualDuration = value; }
        }

        [Browsable(true), DisplayName("Starting date")]
        public DateTime StartingDate
        {
            get { return m_StartingDate; }
            set { m_StartingDate = value; }
        }

        [Browsable(false), DisplayName("Enabled")]
        public bool Enabled
        {
            get { return m_isEnabled; }
            set { m_isEnabled = value; }
        }

        #endregion
        #region IRegistrationCertificateFeature members
        [Browsable(true), DisplayName("Ending date")]
        public DateTime EndingDate
        {
            get
            {
                // compute it
                DateTime dtEnd = m_StartingDate.Date;
                // Both ends are cut to midnight: a start at 18:30 with ActualDuration 30 yields
                // midnight thirty days after the start day, and a negative duration gives a date
                // before the start.
                return dtEnd.AddDays(m_ActualDuration).Date;
            }
        }

        [Browsable(false), DisplayName("Allowed")]
        public bool Allowed
        {
            // A feature counts as allowed only while it is enabled and has a duration of at least
            // one day.
            get { return ((m_Bit >= 0) && (m_ActualDuration > 0) && m_isEnabled); }
        }
        #endregion
        #region c'tor
        public RegistrationCertificateFeature()
        {
        }
        /// <summary>
        /// Builds a feature not yet tied to a registration detail: detail ID 0, duration 0 and the
        /// minimal date, so the result reports EmptyContract true and Allowed false until those are
        /// set.
        /// </summary>
        public RegistrationCertificateFeature(int featureID, byte bit, string name, bool enabled)
            : this(0, featureID, bit, name, 0, RegistrationKeyMethodProvider.GetMinimalDate(), enabled)
        {
        }
        public RegistrationCertificateFeature(int registrationDetailID, int featureID, byte featureBit, string featureName,
                                    short actualDuration, DateTime startingDate, bool enabled)
        {
            m_RegistrationDetailID = registrationDetailID;
            m_FeatureID = featureID;
            m_Bit = featureBit;
            m_Name = featureName;
            m_ActualDuration = actualDuration;
            m_StartingDate = startingDate;
            m_isEnabled = enabled;
        }

        [Browsable(false), DisplayName("Empty")]
        public bool EmptyContract
        {
            get
            {
                // Any single unset value marks the contract empty: a zero feature or detail ID, a
                // null or empty name, or a starting date or duration still equal to the provider's
                // minimal value.
                return  (m_FeatureID == 0 || m_RegistrationDetailID == 0 || string.IsNullOrEmpty(m_Name) ||
                         m_StartingDate == RegistrationKeyMethodProvider.GetMinimalDate() ||
                         m_ActualDuration == RegistrationKeyMethodProvider.GetMinimalDurationInDays());
            }
        }

        #endregion

        #region overriden members

        public override string ToString()
        {
            // Forwards to the explicit IConvertible.ToString with a fixed en-US culture, so the
            // text matches what Parse expects whatever the current thread culture is.
            return ((IConvertible)this).ToString(CultureInfo.GetCultureInfo("en-US"));
        }

        #endregion

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// Boolean conversion reports Allowed, byte conversion the bitmask and DateTime conversion
        /// the computed EndingDate; target types without a mapping throw InvalidCastException.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            return Allowed;
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Bit;
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            return this.EndingDate;
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        /// <summary>
        /// Int16 conversion yields the duration and Int32 conversion the registration detail ID;
        /// the unsigned variants further down return the same two values.
        /// </summary>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return m_ActualDuration;
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return RegistrationDetailID;
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            string stringPresentation = string.Empty;

            // GetProperties returns public properties inherited from TimeStampData as well, so any
            // of those with both accessors appear in the output too.
            PropertyInfo[] myprops = this.GetType().GetProperties();

            if (myprops != null)
            {
                List<string> storage = new List<string>();

                for (int iProp = 0; iProp < myprops.Length; iProp++)
                {
                    // Only properties with both a getter and a setter are written, which leaves
                    // out computed ones such as EndingDate, Allowed and EmptyContract; Parse and
                    // isValid apply the same filter.
                    if (myprops[iProp].CanRead && myprops[iProp].CanWrite)
                    {
                        // Each pair is formatted with the supplied provider: FeatureID 7 and Name
                        // "Print" produce "FeatureID=7" and "Name=Print", and a null value prints
                        // as nothing after the equals sign.
                        storage.Add(string.Format(provider, "{0}={1}", myprops[iProp].Name, myprops[iProp].GetValue(this, null)));
                    }
                }

                string[] pack = new string[storage.Count];
                storage.CopyTo(pack);

                // Pairs are joined with commas and no spaces, the separator Parse splits on.
                stringPresentation = string.Join(",", pack);
            }

            return stringPresentation;
        }

        public static RegistrationCertificateFeature Parse(string stringPresentation)
        {
            RegistrationCertificateFeature objResult = null;

            // Null, empty or unrecognised text yields null rather than an exception.
            if (!string.IsNullOrEmpty(stringPresentation) && isValid(stringPresentation))
            {
                objResult = new RegistrationCertificateFeature();

                // RemoveEmptyEntries drops blanks left by doubled or trailing commas.
                string[] props = stringPresentation.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                PropertyInfo[] propInfos = typeof(RegistrationCertificateFeature).GetProperties();
                if (propInfos != null)
                {
                    Array.ForEach<string>(props, value =>
                    {
                        // The first property, in reflection order, whose name the token starts
                        // with is taken as the target of that token.
                        PropertyInfo info = Array.Find<PropertyInfo>(propInfos, pInfo => value.StartsWith(pInfo.Name));
                        if (info != null && info.CanRead && info.CanWrite)
                        {
                            // Splitting on '=' with empty entries removed means a token such as
                            // "Name=" yields one element and is skipped, leaving that property at
                            // its default.
                            string[] av = value.Split("=".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            if (av.Length > 1)
                            {
                                // Convert.ChangeType with en-US turns "7" into an int or "30" into
                                // a short; text that does not fit the property type throws out of
                                // Parse.
                                info.SetValue(objResult, Convert.ChangeType(av[1], info.PropertyType, CultureInfo.GetCultureInfo("en-US")), null);
                            }
                        }
                    });
                }
            }

            return objResult;
        }

        /// <summary>
        /// Returns true as soon as any token starts with the name of a readable and writable
        /// property; it does not check that every token is recognised or that its value converts.
        /// </summary>
        private static bool isValid(string stringPresentation)
        {
            bool valid = false;

            if (!string.IsNullOrEmpty(stringPresentation))
            {
                string[] props = stringPresentation.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                if (props.Length > 0)
                {
                    PropertyInfo[] propInfos = typeof(RegistrationCertificateFeature).GetProperties();
                    foreach (PropertyInfo info in propInfos)
                    {
                        if (info.CanRead && info.CanWrite)
                        {
                            if (Array.Exists<string>(props, element => element.StartsWith(info.Name)))
                            {
                                valid = true;
                                break;
                            }
                        }
                    }
                }
            }

            return valid;
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // The checked cast throws OverflowException for a negative duration instead of
            // wrapping, where -1 would otherwise become 65535.
            return checked((ushort)m_ActualDuration);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            // Likewise, a negative detail ID throws OverflowException rather than turning into a
            // large unsigned number.
            return checked((uint)RegistrationDetailID);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        #endregion
    }
}
