/*
 * Two values under a COM GUID: CalGreg is 0 and CalHijri is 1.
 */
namespace VisualNetCalendar
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("55664D63-6135-4ea7-BB2E-733B7806597B")]
    public enum CalType
    {
        
        CalGreg = 0,
        
        CalHijri = 1,
    }
}
