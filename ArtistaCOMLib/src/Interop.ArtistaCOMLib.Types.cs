/*
 * Declares the managed view of the display SDK's COM type library: three dispatch interfaces with
 * methods (the root, the control and the descriptor), each paired with a coclass interface of the
 * same Guid, plus two event source interfaces with their delegates and .NET event interfaces.
 * Every call goes through IDispatch by DispId, so each DispId must match the server's numbering;
 * the order and names of the methods here play no part in the call. Events come back through
 * connection points: adding a handler to an event of a ComEventInterface-marked interface goes
 * through the named event provider, which advises a sink on the source interface.
 */
namespace ArtistaCOMLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the library root; its Guid, like those of IDDArtistaControl and
    /// IDDArtistaDescriptor, is fixed here, as no other file names one.
    /// </summary>
    [Guid("FD91CD13-F0C7-458A-B9C7-093AABA4A273"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IDDArtista
    {
        /// <summary>
        /// Returns the version in four out parts, which MainForm prints as major.minor.micro.nano.
        /// </summary>
        [DispId(1)]
        void GetSDKVersion([Out] out ushort major, [Out] out ushort minor, [Out] out ushort micro, [Out] out ushort nano);
        /// <summary>
        /// Gives the display count that MainForm prints after the version.
        /// </summary>
        [DispId(2)]
        int CountDisplays();
    }

    /// <summary>
    /// With CoClass and ComImport, C# lets code write new DDArtista(), which creates a
    /// DDArtistaClass through COM; MainForm's SDK Info button does this.
    /// </summary>
    [Guid("FD91CD13-F0C7-458A-B9C7-093AABA4A273"), CoClass(typeof(DDArtistaClass)), ComImport]
    public interface DDArtista : IDDArtista
    {
    }

    [Guid("E275218F-68FE-4A51-B003-8DF1E3CD97E3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IDDArtistaControl
    {
        /// <summary>
        /// MarshalAs Struct means the result is a VARIANT, unwrapped to whatever managed object it
        /// holds, so a caller has to cast it.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object EnumerateAll();
        [DispId(2)]
        DDArtistaError GetError();
        [DispId(3)]
        void ClearError();
        /// <summary>
        /// The BSTR result arrives as a managed string.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString([In] bool messageOnly);
        [DispId(5)]
        int CountDevices();
        [DispId(6)]
        void SetPnp([In] bool pnpEventsOn);
        [DispId(7)]
        void XferStartup();
        [DispId(8)]
        void XferCleanup();
    }

    /// <summary>
    /// Also inheriting _IDDArtistaControlEvents_Event lets code subscribe to PnpOccured directly on
    /// a control object.
    /// </summary>
    [Guid("E275218F-68FE-4A51-B003-8DF1E3CD97E3"), CoClass(typeof(DDArtistaControlClass)), ComImport]
    public interface DDArtistaControl : IDDArtistaControl, _IDDArtistaControlEvents_Event
    {
    }

    [Guid("76042260-DD78-4095-A583-BB720C251E1A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IDDArtistaDescriptor
    {
        /// <summary>
        /// Same four-part out pattern as GetSDKVersion.
        /// </summary>
        [DispId(1)]
        void GetFirmwareVersion([Out] out ushort major, [Out] out ushort minor, [Out] out ushort micro, [Out] out ushort nano);
        [DispId(2)]
        bool HasTouchScreen();
        [DispId(3)]
        int GetLines();
        [DispId(4)]
        int GetColumns();
        [DispId(5)]
        int GetPixels();
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDisplayId();
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDisplayIdString();
        [DispId(8)]
        DDArtistaType GetType();
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTypeString();
        [DispId(10)]
        int GetDisplayGroup();
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCustomerData();
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDescription();
    }

    [Guid("76042260-DD78-4095-A583-BB720C251E1A"), CoClass(typeof(DDArtistaDescriptorClass)), ComImport]
    public interface DDArtistaDescriptor : IDDArtistaDescriptor
    {
    }

    public enum DDArtistaError
    {
    }

    public enum DDArtistaType
    {
    }

    /// <summary>
    /// Source interface of DDArtistaControlClass; the IID is the one that
    /// _IDDArtistaControlEvents_EventProvider.Init asks the connection point container for.
    /// </summary>
    [Guid("BBB3591F-0B12-491B-927F-B138DB6ACF77"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _IDDArtistaControlEvents
    {
        /// <summary>
        /// The tests raise this event by calling this method on an advised sink.
        /// </summary>
        [DispId(1)]
        void PnpOccured(int a);
    }

    /// <summary>
    /// Has the same single int parameter as the source method; the tests see the values 5 and 6
    /// arrive unchanged.
    /// </summary>
    public delegate void _IDDArtistaControlEvents_PnpOccuredEventHandler(int a);

    /// <summary>
    /// The provider named here looks up the connection point only on the first add, and again after
    /// Dispose.
    /// </summary>
    [ComEventInterface(typeof(_IDDArtistaControlEvents), typeof(_IDDArtistaControlEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDDArtistaControlEvents_Event
    {
        event _IDDArtistaControlEvents_PnpOccuredEventHandler PnpOccured;
    }

    /// <summary>
    /// Both of its events use the one connection point found under this IID.
    /// </summary>
    [Guid("BB5FEE0C-532D-490B-9F82-D2B62828015B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _IDDArtistaDeviceEvents
    {
        /// <summary>
        /// The tests pass -4 in the last, signed, parameter and get -4 back in the handler.
        /// </summary>
        [DispId(1)]
        void TouchOccured(ushort a, ushort b, ushort c, short d);
        [DispId(2)]
        void XferOccured(int a, int b);
    }

    public delegate void _IDDArtistaDeviceEvents_TouchOccuredEventHandler(ushort a, ushort b, ushort c, short d);

    public delegate void _IDDArtistaDeviceEvents_XferOccuredEventHandler(int a, int b);

    /// <summary>
    /// Each added handler gets its own sink, and each sink calls only its own delegate, so removing
    /// one handler leaves the other event flowing.
    /// </summary>
    [ComEventInterface(typeof(_IDDArtistaDeviceEvents), typeof(_IDDArtistaDeviceEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDDArtistaDeviceEvents_Event
    {
        event _IDDArtistaDeviceEvents_TouchOccuredEventHandler TouchOccured;
        event _IDDArtistaDeviceEvents_XferOccuredEventHandler XferOccured;
    }
}
