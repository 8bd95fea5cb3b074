// Coclass interface of the AccCalendar ActiveX.
namespace VisualNetCalendar
{
    using System.Runtime.InteropServices;


    // Carries the GUID of its default interface _AccCalendar (see _AccCalendar.cs), as coclass
    // interfaces do; CoClass points at AccCalendarClass (AccCalendarClass.cs).
    [Guid("3A71115E-5FE6-44af-B382-BC9E8418E0FA")]
    [CoClass(typeof(AccCalendarClass))]
    [ComImport()]
    public interface AccCalendar : _AccCalendar
    {
    }
}
