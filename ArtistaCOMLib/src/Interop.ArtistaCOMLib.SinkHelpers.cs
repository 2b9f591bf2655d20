/*
 * Receives incoming COM event calls and passes each one to a stored managed delegate. Every
 * handler method checks its delegate for null and then invokes it with the arguments unchanged.
 * Each sink starts with a cookie of zero and no delegates, and its constructor is internal.
 */
namespace ArtistaCOMLib
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDDArtistaControlEvents_SinkHelper : _IDDArtistaControlEvents
    {
        public _IDDArtistaControlEvents_PnpOccuredEventHandler m_PnpOccuredDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The null check drops events that arrive before a handler is set, instead of throwing
        /// NullReferenceException back into the COM caller.
        /// </summary>
        public void PnpOccured(int a)
        {
            if (this.m_PnpOccuredDelegate != null)
            {
                this.m_PnpOccuredDelegate(a);
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create sinks; outside code receives events only
        /// through the public event handlers.
        /// </summary>
        internal _IDDArtistaControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PnpOccuredDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDDArtistaDeviceEvents_SinkHelper : _IDDArtistaDeviceEvents
    {
        public _IDDArtistaDeviceEvents_TouchOccuredEventHandler m_TouchOccuredDelegate;
        public _IDDArtistaDeviceEvents_XferOccuredEventHandler m_XferOccuredDelegate;
        public int m_dwCookie;

        /// <summary>
        /// All four touch values are forwarded in the same order and with the same types.
        /// </summary>
        public void TouchOccured(ushort a, ushort b, ushort c, short d)
        {
            if (this.m_TouchOccuredDelegate != null)
            {
                this.m_TouchOccuredDelegate(a, b, c, d);
            }
        }

        /// <summary>
        /// The two transfer values are passed to the handler unchanged and in the same order.
        /// </summary>
        public void XferOccured(int a, int b)
        {
            if (this.m_XferOccuredDelegate != null)
            {
                this.m_XferOccuredDelegate(a, b);
            }
        }

        internal _IDDArtistaDeviceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_TouchOccuredDelegate = null;
            this.m_XferOccuredDelegate = null;
        }
    }
}
