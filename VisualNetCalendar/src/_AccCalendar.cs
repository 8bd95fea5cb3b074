/*
 * Declares the COM interface that AccCalendarClass implements, whose one method TransDate takes a
 * DateTime and a short by reference and returns a BSTR as a string.
 */
namespace VisualNetCalendar
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("3A71115E-5FE6-44af-B382-BC9E8418E0FA")]
    [TypeLibType(4304)]
    [ComImport()]
    public interface _AccCalendar
    {

        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TransDate([In] [Out] ref DateTime thedate, [In] [Out] ref short TypeTrans);
    }
}
