using System;
using System.Collections.Generic;
using daltebex.EnterpriseInformationService.ServerManager;
using System.ComponentModel;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    /// <summary>
    /// Provides a unified way to convert EISSyncSchedule represetation.
    /// </summary>
    public sealed class wbiScheduleConverter : TypeConverter
    {
        #region methods
        /// <summary>
        /// Returns a collection of string values of EISSyncSchedule enum.
        /// Используется для организации правильного внешнего отображения значений нужного типа.
        /// </summary>
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            List<string> names = new List<string>();
            string[] otherNames = Enum.GetNames(typeof(EISSyncSchedule));
            // Underscores are shown as spaces; ConvertFrom and IsValid reverse this mapping.
            Array.ForEach(otherNames, item => names.Add(item.Replace("_", " ")));
            return new System.ComponentModel.TypeConverter.StandardValuesCollection(names);
        }
        /// <summary>
        /// Describes whether the value in the property grid must be a dropdown list
        /// </summary>
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Converts the given value to the type that this converter is designed to convert from.
        /// Converts a string to its enum value.
        /// </summary>
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Calls ToString before the type check, so a null value throws NullReferenceException
            // here.
            string value2 = value.ToString().Replace(" ", "_");
            if (value is string)
            {
                // Enum.Parse is case-sensitive here and throws ArgumentException on names that are
                // not members.
                return (EISSyncSchedule)Enum.Parse(typeof(EISSyncSchedule), value2);
            }
            // A non-string input comes back as text with underscores, not as an enum value.
            return value2;
        }

        /// <summary>
        /// Returns whether this converter can convert an object of the given type.
        /// </summary>
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            if (sourceType == typeof(EISSyncSchedule))
                return true;
            return false;
        }
        /// <summary>
        /// Returns whether this converter can convert the object to the specified type
        /// Converts value to its forms
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
                return true;
            if (destinationType == typeof(EISSyncSchedule))
                return true;
            return false;
        }
        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information
        /// Converts a from a string to its enum presentation.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // GetType on a null value throws, so null never reaches the base converter.
            if (destinationType == typeof(string) && value.GetType() == typeof(EISSyncSchedule))
            {
                return value.ToString().Replace("_", " ");
            }
            if (destinationType == typeof(EISSyncSchedule) && value is string)
            {
                string value2 = value.ToString().Replace(" ", "_");
                return Enum.Parse(typeof(EISSyncSchedule), value2);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
        /// <summary>
        /// IsValid method. Determines whether string value is a valid value for any item.
        /// </summary>
        public override bool IsValid(ITypeDescriptorContext context, Object value)
        {
            if (value is string)
            {
                string[] names = Enum.GetNames(typeof(EISSyncSchedule));
                // The comparison is exact and case-sensitive, like the Enum.Parse call in
                // ConvertFrom.
                return Array.Exists(names, val => val.Equals(value.ToString().Replace(" ", "_")));
            }
            // Any value that is not a string is accepted without checking.
            return true;
        }
        #endregion

    }
}
