/*
 * Declares the dispatch-only event interface (InterfaceType 2 is IDispatch) through which the
 * calendar fires events; __AccCalendar_SinkHelper implements it, and the source calls Click,
 * DblClick and Changed by DispIds 1, 2 and 3.
 */
namespace VisualNetCalendar
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("0B70BA7D-CBEE-4321-B118-1E020CD873AA")]
    [TypeLibType(4240)]
    [InterfaceType(2)]
    [ComImport()]
    public interface __AccCalendar
    {

        /// <summary>
        /// PreserveSig keeps each signature as declared, with no mapping of HRESULTs to exceptions.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Changed();
    }
}
