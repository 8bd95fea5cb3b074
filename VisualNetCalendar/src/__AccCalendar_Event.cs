// Event interface of the AccCalendar ActiveX.
namespace VisualNetCalendar
{
    using System.Runtime.InteropServices;


    // Left empty on purpose: __AccCalendar_EventProvider implements Click/DblClick/Changed as
    // add_/remove_ methods, which C# cannot map onto interface events. The attribute ties it to
    // the source dispinterface __AccCalendar and that provider.
    [ComEventInterface(typeof(__AccCalendar), typeof(__AccCalendar_EventProvider))]
    [TypeLibType(16)]
    [ComVisible(false)]
    public interface __AccCalendar_Event
    {
    }
}
