/*
 * Declares managed views of Excel's COM automation interfaces so the program can drive Excel, add
 * a workbook and read or write cells. ComImport and each Guid bind a type to an existing COM
 * interface, and TypeIdentifier lets the runtime treat it as equivalent to any other type with the
 * same GUID. From _Application a caller reaches Workbooks, whose Add returns a Workbook, and
 * Cells, a Range read and written through its row-and-column indexer. Application derives from
 * _Application under the same GUID and adds no members, so both name one interface. Each member's
 * DispId is the number Excel uses to identify it.
 */
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The Excel Range interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00020846-0000-0000-C000-000000000046")]
    public interface Range
    {
        /// <summary>
        /// The indexer is exposed as _Default with DispId 0, so range[row, column] goes to the
        /// Range's default value member; both indices are optional objects marshalled as VARIANTs,
        /// so integers or strings can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("_Default")]
        object this[
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.Optional()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object RowIndex,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.Optional()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object ColumnIndex] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
            // The setter shares DispId 0 with the getter, so range[2, 3] = value writes through
            // the same default member, with the value also passed as a VARIANT.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.OptionalAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// The Excel Workbooks interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000208DB-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Reflection.DefaultMemberAttribute("_Default")]
    public interface Workbooks : System.Collections.IEnumerable
    {
        /// <summary>
        /// LCIDConversion(1) makes the marshaler insert the calling thread's locale ID as the
        /// second unmanaged argument; Template is an optional VARIANT.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0xb5)]
        [System.Runtime.InteropServices.LCIDConversionAttribute(1)]
        Workbook Add(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.Optional()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object Template);
    }

    /// <summary>
    /// The Excel Application interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("_Default")]
    [System.Runtime.InteropServices.GuidAttribute("000208D5-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface _Application
    {
        Microsoft.Office.Interop.Excel.Application Application
        {
            [System.Runtime.InteropServices.DispIdAttribute(148)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Cells returns a Range whose indexer addresses single cells of the active sheet.
        /// </summary>
        Microsoft.Office.Interop.Excel.Range Cells
        {
            [System.Runtime.InteropServices.DispIdAttribute(238)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Workbooks is the collection whose Add creates a new workbook.
        /// </summary>
        Microsoft.Office.Interop.Excel.Workbooks Workbooks
        {
            [System.Runtime.InteropServices.DispIdAttribute(572)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// LCIDConversion(0) on these accessors places the locale ID as the first unmanaged
        /// argument.
        /// </summary>
        bool AlertBeforeOverwriting
        {
            [System.Runtime.InteropServices.DispIdAttribute(930)]
            [System.Runtime.InteropServices.LCIDConversionAttribute(0)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(930)]
            [System.Runtime.InteropServices.LCIDConversionAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        /// <summary>
        /// Setting DisplayAlerts to false suppresses Excel's prompts, for example during Save or
        /// Quit.
        /// </summary>
        bool DisplayAlerts
        {
            [System.Runtime.InteropServices.DispIdAttribute(343)]
            [System.Runtime.InteropServices.LCIDConversionAttribute(0)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(343)]
            [System.Runtime.InteropServices.LCIDConversionAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        /// <summary>
        /// Quit closes the Excel instance; it takes no arguments and no locale ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x12e)]
        void Quit();
        /// <summary>
        /// Save also gets the locale ID at position 1; Filename is an optional VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x11b)]
        [System.Runtime.InteropServices.LCIDConversionAttribute(1)]
        void Save(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.Optional()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object Filename);
        /// <summary>
        /// Visible controls whether the Excel window is shown; DispId 558 is used for both get and
        /// set.
        /// </summary>
        bool Visible
        {
            [System.Runtime.InteropServices.DispIdAttribute(558)]
            [System.Runtime.InteropServices.LCIDConversionAttribute(0)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(558)]
            [System.Runtime.InteropServices.LCIDConversionAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }

    /// <summary>
    /// The Excel Workbook interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000208DA-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Workbook
    {
    }

    /// <summary>
    /// The Excel Application coclass interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000208D5-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Application : _Application
    {
    }
}
