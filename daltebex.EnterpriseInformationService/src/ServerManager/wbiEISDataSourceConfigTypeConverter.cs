/*
 * Lets a property grid edit the data-source config as text. Incoming strings produce a fresh
 * wbiEISDataSourceConfig filled by BuildConnectionString, and outgoing strings come from the
 * config's ToString. Any other type pair is handed to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    /// <summary>
    /// Converts wbiEISDataSourceConfig to and from its connection string for the property grid.
    /// </summary>
    public sealed class wbiEISDataSourceConfigTypeConverter : TypeConverter
    {
        #region methods
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
            {
                // A new config is built on every edit, so no setting of the previously shown value
                // carries over into the parsed one.
                wbiEISDataSourceConfig config = new wbiEISDataSourceConfig();
                config.BuildConnectionString(text, true);
                return config;
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is wbiEISDataSourceConfig)
            {
                // The text shown in the grid is whatever the config's ToString returns; a value of
                // another type falls through to the base.
                return value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
        #endregion
    }
}
