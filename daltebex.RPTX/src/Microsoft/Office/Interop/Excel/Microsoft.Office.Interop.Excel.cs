/*
 * Declares a narrow set of Excel automation COM types: the Workbooks collection, cell Range,
 * _Workbook, and two Excel enums. ComImport with a Guid, or TypeIdentifier with the type library
 * GUID and name, lets the runtime treat each declaration as the matching Excel type, so only the
 * members declared here can be called. Workbooks and _Workbook use the default dual interface
 * type, so calls go through vtable slots in declaration order and members must not be reordered.
 * Range is dispatch-only and reaches Excel by DispId. Optional object parameters are marshalled as
 * VARIANTs, so callers may pass Type.Missing.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeIdentifier, DefaultMember("_Default"), Guid("000208DB-0000-0000-C000-000000000046")]
    public interface Workbooks : IEnumerable
    {
        /// <summary>
        /// LCIDConversion(1) makes the marshaler insert the thread's locale ID as the unmanaged
        /// argument after Template, and the returned interface is the new workbook.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(181), LCIDConversion(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Add([Optional, In, MarshalAs(UnmanagedType.Struct)] object Template);

    }

    [ComImport, TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00020846-0000-0000-C000-000000000046")]
    public interface Range
    {
        [DispId(435)]
        Borders Borders { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(435)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Width, height and alignment properties are untyped VARIANTs, so callers pass numbers or
        /// Excel constants boxed as object.
        /// </summary>
        [DispId(242)]
        object ColumnWidth { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(242)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(242)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// DispId 0 with IndexerName _Default makes this the default member, so range[row, column]
        /// reads or writes through it, and both indices are optional.
        /// </summary>
        [IndexerName("_Default"), DispId(0)]
        object this[[Optional, In, MarshalAs(UnmanagedType.Struct)] object RowIndex, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColumnIndex] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)] [param: In, Optional, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(146)]
        Font Font { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(146)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(136)]
        object HorizontalAlignment { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(136)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(136)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(129)]
        Interior Interior { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(129)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(564)]
        void Merge([Optional, In, MarshalAs(UnmanagedType.Struct)] object Across);

        [DispId(272)]
        object RowHeight { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(272)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(272)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(1388)]
        object Value2 { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1388)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1388)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(137)]
        object VerticalAlignment { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(137)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(137)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, TypeIdentifier, Guid("000208DA-0000-0000-C000-000000000046")]
    public interface _Workbook
    {
        /// <summary>
        /// Returned as a plain IDispatch object, so callers cast it to a sheet interface or use
        /// late binding.
        /// </summary>
        [DispId(307)]
        object ActiveSheet { [MethodImpl(MethodImplOptions.InternalCall), DispId(307)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// LCIDConversion(3) appends the locale ID after the three optional arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), LCIDConversion(3), DispId(277)]
        void Close([Optional, In, MarshalAs(UnmanagedType.Struct)] object SaveChanges, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Filename, [Optional, In, MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);

        /// <summary>
        /// The locale ID goes after all twelve arguments, and AccessMode is the only typed
        /// parameter, defaulting to xlNoChange when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), LCIDConversion(12), DispId(1925)]
        void SaveAs([Optional, In, MarshalAs(UnmanagedType.Struct)] object Filename, [Optional, In, MarshalAs(UnmanagedType.Struct)] object FileFormat, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Password, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [Optional, In, MarshalAs(UnmanagedType.Struct)] object CreateBackup, [Optional, In, DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ConflictResolution, [Optional, In, MarshalAs(UnmanagedType.Struct)] object AddToMru, [Optional, In, MarshalAs(UnmanagedType.Struct)] object TextCodepage, [Optional, In, MarshalAs(UnmanagedType.Struct)] object TextVisualLayout, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Local);

    }

    /// <summary>
    /// These values start at 1, unlike PageOrientation in DataEnumerations.cs, so a plain cast of
    /// PageOrientation.Landscape (1) would give xlPortrait and the values must be mapped
    /// explicitly.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlPageOrientation")]
    public enum XlPageOrientation
    {
        xlLandscape = 2,
        xlPortrait = 1
    }

    /// <summary>
    /// TypeIdentifier ties this enum to the Excel library type by GUID and full name, and two of
    /// its values are negative.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlWBATemplate")]
    public enum XlWBATemplate
    {
        xlWBATChart = -4109,
        xlWBATExcel4IntlMacroSheet = 4,
        xlWBATExcel4MacroSheet = 3,
        xlWBATWorksheet = -4167
    }
}
