/*
 * Supplies the property grid with this machine's IPv4 addresses as a drop-down and converts
 * between IPAddress and its string form. GetStandardValues resolves the machine name through DNS
 * on each call. Conversions from text use IPAddress.Parse, so text that is not an address throws
 * FormatException rather than yielding null.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    /// <summary>
    /// Provides a unified way to convert IP representation on current machine.
    /// </summary>
    public sealed class wbiServerAddressesConverter : System.ComponentModel.TypeConverter
    {
        #region methods
        /// <summary>
        /// Returns IP address of current computer
        /// </summary>
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            List<IPAddress> list = new List<IPAddress>();

            // Each call asks DNS again, so the list follows the current network setup; IPv6
            // entries are dropped and a loopback address is kept if DNS returns one.
            Array.ForEach(Dns.GetHostAddresses(Environment.MachineName), address =>
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                        list.Add(address);
                });

            return new System.ComponentModel.TypeConverter.StandardValuesCollection(list);
        }
        /// <summary>
        /// Describes whether in the property grid must be a list of available ip addresses
        /// </summary>
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // GetStandardValuesExclusive is not overridden and stays false, so the list is only a
            // suggestion and a typed-in address still goes through ConvertFrom.
            return true;
        }

        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Handles only the two pairs IPAddress to string and string to IPAddress; any other
            // combination is left to the base TypeConverter.
            if (destinationType == typeof(string) && value is IPAddress)
                return ((IPAddress)(value)).ToString();
            if (destinationType == typeof(IPAddress) && value is string)
                return IPAddress.Parse(value.ToString());
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Parse accepts IPv4 and IPv6 text alike, so an IPv6 address typed by hand is accepted
            // even though the drop-down offers only IPv4.
            if (value is string)
                return IPAddress.Parse(value.ToString());
            return base.ConvertFrom(context, culture, value);
        }

        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            // String and IPAddress sources are accepted; other source types fall back to the base
            // rules.
            if (sourceType == typeof(string))
                return true;
            if (sourceType == typeof(IPAddress))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
       
        #endregion
    }
}
