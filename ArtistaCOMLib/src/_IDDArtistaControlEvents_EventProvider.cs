/*
 * Bridges a COM connection point to a .NET event. The object given to the constructor is used as a
 * connection point container, and the first handler added looks up the connection point and starts
 * a list of sink helpers. Each added handler gets its own sink helper advised on that point, and
 * the returned cookie is kept so the matching remove can unadvise it. When the last helper is
 * removed, or on Dispose, the connection point is released and both fields return to null, so the
 * next add starts over. Add, remove and clean-up all lock on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace ArtistaCOMLib
{
    internal sealed partial class _IDDArtistaControlEvents_EventProvider : _IDDArtistaControlEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers in the order added; null before the first add and again after the last removal
        /// or clean-up.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null here is what makes add run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // The 16 bytes form the interface id whose connection point is requested from the
            // container.
            Guid g = new Guid(new byte[] { 31, 89, 179, 187, 18, 11, 27, 73, 146, 127, 177, 56, 219, 106, 207, 119 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            // A fresh list replaces any old one, which is why Init only runs while the connection
            // point is null.
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_PnpOccured(_IDDArtistaControlEvents_PnpOccuredEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A new helper per call, so adding the same handler twice advises twice and needs
                // two removes.
                _IDDArtistaControlEvents_SinkHelper helper = new _IDDArtistaControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The delegate is stored after Advise has written the cookie into the helper.
                helper.m_PnpOccuredDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_PnpOccured(_IDDArtistaControlEvents_PnpOccuredEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read once; the break right after RemoveAt keeps the shifted indexes
                    // from mattering.
                    int numSinkHelpers = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < numSinkHelpers)
                    {
                        do
                        {
                            _IDDArtistaControlEvents_SinkHelper helper = (_IDDArtistaControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only the first helper whose delegate equals the handler is removed;
                            // an unknown handler changes nothing.
                            if (helper.m_PnpOccuredDelegate != null && helper.m_PnpOccuredDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // numSinkHelpers is the count before removal, so 1 means the list
                                // is now empty: with two helpers, the first remove keeps the point
                                // and the second releases it.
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

        event _IDDArtistaControlEvents_PnpOccuredEventHandler _IDDArtistaControlEvents_Event.PnpOccured
        {
            add { add_PnpOccured(value); }
            remove { remove_PnpOccured(value); }
        }

        public _IDDArtistaControlEvents_EventProvider(System.Object obj)
        {
            // The cast fails here if obj lacks the container interface; no connection point is
            // looked up until the first add.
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
                    foreach (_IDDArtistaControlEvents_SinkHelper helper in m_aEventSinkHelpers)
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
                // Reset in finally, so both are null even if an Unadvise or the release throws.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
