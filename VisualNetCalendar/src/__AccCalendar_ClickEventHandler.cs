/*
 * Parameterless handler for the Click event; ComVisible(false) hides the type from COM.
 */
namespace VisualNetCalendar
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __AccCalendar_ClickEventHandler();
}
