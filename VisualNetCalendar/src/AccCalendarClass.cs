/*
 * Declares the COM class for the calendar control, which combines its method interface with
 * __AccCalendar named as its event source.
 */
namespace VisualNetCalendar
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("C9C8E697-7C54-42c1-9163-F91001EEDB15")]
    [ComSourceInterfaces("VisualNetCalendar.__AccCalendar\0\0")]
    [ClassInterface(((short)(0)))]
    [TypeLibType(32)]
    [ComImport()]
    public class AccCalendarClass : _AccCalendar, AccCalendar, __AccCalendar_Event
    {

        /// <summary>
        /// The DispId equals the one on _AccCalendar.TransDate, and both arguments go by reference,
        /// so the control can write values back into them.
        /// </summary>
        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TransDate([In] [Out] ref DateTime thedate, [In] [Out] ref short TypeTrans);
    }
}
