/*
 * Receives the calendar's COM events as the sink advised by __AccCalendar_EventProvider and
 * forwards each event to the matching delegate field. The provider creates one helper per
 * subscription and fills one delegate and the cookie from Advise, then later reads both to find
 * the helper and unadvise it.
 */
namespace VisualNetCalendar
{
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __AccCalendar_SinkHelper : __AccCalendar
    {
        
        public __AccCalendar_ClickEventHandler m_ClickDelegate;
        
        public __AccCalendar_DblClickEventHandler m_DblClickDelegate;
        
        public __AccCalendar_ChangedEventHandler m_ChangedDelegate;
        
        /// <summary>
        /// Cookie returned by Advise, which the provider passes back to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each event method checks for null first, since a helper holds only one of the three
        /// delegates.
        /// </summary>
        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }
        
        public void DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }
        }
        
        public void Changed()
        {
            if ((this.m_ChangedDelegate != null))
            {
                this.m_ChangedDelegate();
            }
        }
        
        /// <summary>
        /// Being internal, this constructor lets only this assembly create helpers; every field
        /// starts empty until the provider fills it.
        /// </summary>
        internal __AccCalendar_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ChangedDelegate = null;
        }
    }
}
