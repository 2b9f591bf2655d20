/*
 * Bridges one COM connection point to two .NET events, TouchOccured and XferOccured, which share a
 * single connection point and a single list of sink helpers. The first add of either event looks
 * up the connection point from the container given to the constructor. Each add advises a new
 * helper that carries only the delegate of the event it was added for, and keeps the cookie for
 * unadvising. A remove unadvises the first helper holding an equal delegate for that event; when
 * the shared list empties, the point is released and the fields return to null so the next add
 * runs Init again. Every add, remove and clean-up locks on the instance, because both events share
 * this state.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace ArtistaCOMLib
{
    internal sealed partial class _IDDArtistaDeviceEvents_EventProvider : _IDDArtistaDeviceEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init reads it each time the connection point has to be
        /// found again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds helpers of both events together; null before the first add and after the last
        /// removal or clean-up.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null signals add to run Init, whichever event is being subscribed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // The 16 bytes form the interface id whose connection point is requested.
            Guid g = new Guid(new byte[] { 12, 238, 95, 187, 45, 83, 11, 73, 159, 130, 210, 182, 40, 40, 1, 91 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            // Only reached while the connection point is null, so no live helpers are dropped by
            // the new list.
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_TouchOccured(_IDDArtistaDeviceEvents_TouchOccuredEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Only the touch delegate is set on this helper; its transfer delegate stays null.
                _IDDArtistaDeviceEvents_SinkHelper helper = new _IDDArtistaDeviceEvents_SinkHelper();
                // Advise fills the cookie before the delegate is stored; each call advises again,
                // even for a handler already added.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_TouchOccuredDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_TouchOccured(_IDDArtistaDeviceEvents_TouchOccuredEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count covers helpers of both events, not just touch ones.
                    int numSinkHelpers = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < numSinkHelpers)
                    {
                        do
                        {
                            _IDDArtistaDeviceEvents_SinkHelper helper = (_IDDArtistaDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers added for the transfer event have a null touch delegate and
                            // are skipped.
                            if (helper.m_TouchOccuredDelegate != null && helper.m_TouchOccuredDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Because the count is shared, the point is released only when the
                                // last helper of either kind goes: after adding Touch then Xfer,
                                // removing Touch sees 2 and keeps the point, and removing Xfer
                                // then sees 1 and releases it.
                                if (numSinkHelpers <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, so a handler added twice keeps its
                                // second helper advised.
                                break;
                            }
                            index++;
                        } while (index < numSinkHelpers);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_XferOccured(_IDDArtistaDeviceEvents_XferOccuredEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Only the transfer delegate is set on this helper; its touch delegate stays null.
                _IDDArtistaDeviceEvents_SinkHelper helper = new _IDDArtistaDeviceEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_XferOccuredDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_XferOccured(_IDDArtistaDeviceEvents_XferOccuredEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numSinkHelpers = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < numSinkHelpers)
                    {
                        do
                        {
                            _IDDArtistaDeviceEvents_SinkHelper helper = (_IDDArtistaDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers added for the touch event have a null transfer delegate and
                            // are skipped.
                            if (helper.m_XferOccuredDelegate != null && helper.m_XferOccuredDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (numSinkHelpers <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < numSinkHelpers);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Explicit interface events forward to the public add and remove methods, so both paths
        /// share the same lock and list.
        /// </summary>
        event _IDDArtistaDeviceEvents_TouchOccuredEventHandler _IDDArtistaDeviceEvents_Event.TouchOccured
        {
            add { add_TouchOccured(value); }
            remove { remove_TouchOccured(value); }
        }

        event _IDDArtistaDeviceEvents_XferOccuredEventHandler _IDDArtistaDeviceEvents_Event.XferOccured
        {
            add { add_XferOccured(value); }
            remove { remove_XferOccured(value); }
        }

        public _IDDArtistaDeviceEvents_EventProvider(System.Object obj)
        {
            // The cast fails here if obj lacks the container interface; the connection point is
            // looked up lazily on the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        /// <summary>
        /// The clean-up that Dispose runs: unadvises every sink still listed and releases the
        /// connection point, so a later add runs Init again. No exception escapes it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // Unadvises helpers of both events in one pass over the shared list.
                    foreach (_IDDArtistaDeviceEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Reset in finally, so both are null even when an Unadvise or the release throws
                // and the exception is swallowed.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            // Runs the clean-up, then asks the garbage collector not to finalize this object.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
