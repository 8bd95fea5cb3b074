/*
 * Bridges .NET event subscriptions to the COM connection point of the calendar control. Each add_
 * call creates one sink helper holding the handler, advises it on a connection point that is found
 * lazily through the container given to the constructor, and keeps it with its cookie. Each
 * remove_ call finds the first helper whose delegate of that kind equals the handler, unadvises
 * it, and drops the connection point once the list is empty. All add and remove calls lock on this
 * instance, and m_ConnectionPoint and m_aEventSinkHelpers are set and cleared together.
 */
namespace VisualNetCalendar
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    
    
    internal sealed class __AccCalendar_EventProvider : __AccCalendar_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor; Init asks it for the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sink helpers that are currently advised, one per added handler; null before the first
        /// add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs, and a null value is what makes the next add call Init again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only with the lock held, from an add method that found no connection point; it
        /// looks up the connection point for the interface ID in g and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid g = new Guid(new byte[] {
                        125,
                        186,
                        112,
                        11,
                        238,
                        203,
                        33,
                        67,
                        177,
                        24,
                        30,
                        2,
                        12,
                        216,
                        115,
                        170});
            // The ComTypes declaration does not preserve the signature, so a failing HRESULT
            // surfaces as an exception before either field changes, and m_ConnectionPoint stays
            // null for the next add to retry.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // The list is replaced here, so any add that follows a full removal starts from an
            // empty list.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each call advises a separate helper, so adding the same handler twice gives two helpers
        /// and two calls per Click event.
        /// </summary>
        public void add_Click(__AccCalendar_ClickEventHandler handler)
        {
            // Locks on this instance so that add and remove calls on different threads do not
            // interleave while the connection point and the list change.
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Only the helper's Click delegate is set, so the DblClick and Changed calls it
                // receives from the source find null delegates and do nothing.
                __AccCalendar_SinkHelper helper = new __AccCalendar_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM source and returns the cookie that Unadvise
                // needs later; the handler and the list entry are stored after this call, so a
                // failing Advise adds nothing to the list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first matching helper, so a handler added twice needs two remove calls;
        /// a handler that was never added, or a call made before any add, changes nothing.
        /// </summary>
        public void remove_Click(__AccCalendar_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < cnt); 
                        i = (i + 1))
                    {
                        __AccCalendar_SinkHelper tmp = ((__AccCalendar_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method and object also matches.
                        if (((tmp.m_ClickDelegate != null) 
                                    && (tmp.m_ClickDelegate.Equals(@handler) == true)))
                        {
                            // The break that follows the removal means the shift of the list under
                            // the loop index is never read.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // cnt is the count from before RemoveAt. For example, with one helper
                            // cnt is 1 and the list is now empty, so the connection point is
                            // released, both fields are nulled, and the next add calls Init again.
                            // This covers all three events, since they share one list.
                            if ((cnt <= 1))
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click, but the handler goes into the helper's DblClick slot.
        /// </summary>
        public void add_DblClick(__AccCalendar_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __AccCalendar_SinkHelper helper = new __AccCalendar_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_Click, but it matches on the DblClick delegate and skips helpers for the
        /// other events.
        /// </summary>
        public void remove_DblClick(__AccCalendar_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < cnt); 
                        i = (i + 1))
                    {
                        __AccCalendar_SinkHelper tmp = ((__AccCalendar_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_DblClickDelegate != null) 
                                    && (tmp.m_DblClickDelegate.Equals(@handler) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click, but the handler goes into the helper's Changed slot.
        /// </summary>
        public void add_Changed(__AccCalendar_ChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __AccCalendar_SinkHelper helper = new __AccCalendar_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_Click, but it matches only helpers that have a Changed delegate.
        /// </summary>
        public void remove_Changed(__AccCalendar_ChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < cnt); 
                        i = (i + 1))
                    {
                        __AccCalendar_SinkHelper tmp = ((__AccCalendar_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_ChangedDelegate != null) 
                                    && (tmp.m_ChangedDelegate.Equals(@handler) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((cnt <= 1))
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container, and no COM call happens until the first add; the cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public __AccCalendar_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Invokes object's Finalize through reflection, then takes this instance off the
            // finalization queue.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
