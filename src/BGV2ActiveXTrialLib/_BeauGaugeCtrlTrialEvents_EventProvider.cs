using System;
using System.Collections;

namespace BGV2ActiveXTrialLib
{
    
    /// <summary>
    /// Provides the event implementation for the _BeauGaugeCtrlTrialEvents interface
    /// </summary>
    internal sealed partial class _BeauGaugeCtrlTrialEvents_EventProvider : _BeauGaugeCtrlTrialEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// The connection point container object
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// A collection of helper classes for the each delegate
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The connection point
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// This runs lazily on the first add. It runs again after the last handler is removed,
        /// because that removal resets m_ConnectionPoint to null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint tmpConnectionPoint = null;
            System.Guid tmpIID = typeof(_BeauGaugeCtrlTrialEvents).GUID;
            // If this throws, m_ConnectionPoint stays null, so the next add tries the lookup
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Adds a new Event Handler
        /// </summary>
        /// <param name="handler">The delegate to add</param>
        public void add_ValueChange(_BeauGaugeCtrlTrialEvents_ValueChangeEventHandler handler)
        {
            // Locking on this keeps add, remove and Finalize from interleaving on the sink list
            // and the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _BeauGaugeCtrlTrialEvents_SinkHelper tmpSink = new _BeauGaugeCtrlTrialEvents_SinkHelper();
                int cookie = 0;
                // Each handler gets its own sink and cookie, so adding the same delegate twice
                // advises twice. If Advise throws, nothing is added to the list.
                this.m_ConnectionPoint.Advise(tmpSink, out cookie);
                tmpSink.m_dwCookie = cookie;
                tmpSink.m_ValueChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes an Event Handler
        /// </summary>
        /// <param name="handler">The delegate to remove</param>
        public void remove_ValueChange(_BeauGaugeCtrlTrialEvents_ValueChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last removal. Removing a
                // handler that was never added does nothing.
                int tmpCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int i = 0;
                if ((0 < tmpCount))
                {
                    do 
                    {
                        _BeauGaugeCtrlTrialEvents_SinkHelper tmpSink = ((_BeauGaugeCtrlTrialEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only the first matching sink is removed, so a delegate added twice has
                        // to be removed twice.
                        if (((tmpSink.m_ValueChangeDelegate != null) 
                                    && tmpSink.m_ValueChangeDelegate.Equals(handler)))
                        {
                            // The sink leaves the list before Unadvise. If Unadvise throws, the
                            // sink is already gone from the list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // tmpCount was taken before RemoveAt, so 1 means the list is now
                            // empty. The connection point is then released, and a later add calls
                            // Init again.
                            if ((tmpCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < tmpCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The explicit interface event forwards to add_ValueChange and remove_ValueChange so both
        /// paths share the same lock.
        /// </summary>
        event _BeauGaugeCtrlTrialEvents_ValueChangeEventHandler _BeauGaugeCtrlTrialEvents_Event.ValueChange
        {
            add
            {
                this.add_ValueChange(value);
            }
            remove
            {
                this.remove_ValueChange(value);
            }
        }
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point
        /// </summary>
        private void Finalize()
        {
            // Any exception from Unadvise or the release is swallowed so Dispose always returns. A
            // failure stops the remaining unadvises.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    foreach (_BeauGaugeCtrlTrialEvents_SinkHelper tmpSink in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the helper class, with the object that implements the IConnectionPointContainer object
        /// </summary>
        /// <param name="container">The object that implements the IConnectionPointContainer interface
        ///             which will provide the event implementation for the _BeauGaugeCtrlTrialEvents interface</param>
        public _BeauGaugeCtrlTrialEvents_EventProvider(object container)
        {
            // The container must implement UCOMIConnectionPointContainer, or the cast throws. The
            // connection point itself is looked up on the first add.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }

        #region IDisposable
        /// <summary>
        /// Disposes the helper class 
        /// </summary>
        public void Dispose()
        {
            // This unadvises every sink still in the list, in the order the handlers were added.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
