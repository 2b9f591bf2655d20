/*
 * Declares three creatable COM classes whose methods have no managed bodies: each is extern and
 * InternalCall, so the runtime forwards every call to the COM object by its DispId. DDArtistaClass
 * reports an SDK version and a display count. DDArtistaControlClass enumerates devices, reports
 * and clears errors, toggles Pnp events and raises PnpOccured through its source interface.
 * DDArtistaDescriptorClass exposes per-display properties such as firmware version, text grid
 * size, id and type. Calls fail as COM errors unless the matching class is registered under the
 * Guid given on each class.
 */
namespace ArtistaCOMLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class id used to create the COM object when code writes new
    /// DDArtistaClass(). ClassInterfaceType.None means callers reach the methods only through the
    /// implemented interfaces, not an automatic class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("3526527C-D873-44B7-BE45-DB7A6C8FE8E9"), ComImport]
    public class DDArtistaClass : IDDArtista, DDArtista
    {
        /// <summary>
        /// The version comes back in four out parts. [Out] means nothing is marshaled in, so
        /// callers need not set the variables first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void GetSDKVersion([Out] out ushort major, [Out] out ushort minor, [Out] out ushort micro, [Out] out ushort nano);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern int CountDisplays();
    }

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of event interface names ending in a double
    /// null. Here it names one interface, which supplies the PnpOccured event.
    /// </summary>
    [ComSourceInterfaces("ArtistaCOMLib._IDDArtistaControlEvents\0\0"), Guid("3EFB8A39-6B4A-4F98-93CD-60D8B63801EE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class DDArtistaControlClass : IDDArtistaControl, DDArtistaControl, _IDDArtistaControlEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EnumerateAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern DDArtistaError GetError();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearError();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorString([In] bool messageOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern int CountDevices();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void SetPnp([In] bool pnpEventsOn);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void XferStartup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void XferCleanup();
        /// <summary>
        /// The runtime supplies add and remove for this extern event, using the source interface
        /// named on the class.
        /// </summary>
        public virtual extern event _IDDArtistaControlEvents_PnpOccuredEventHandler PnpOccured;
    }

    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("328EA38C-1FD1-497B-91B9-C798C282011C")]
    public class DDArtistaDescriptorClass : IDDArtistaDescriptor, DDArtistaDescriptor
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirmwareVersion([Out] out ushort major, [Out] out ushort minor, [Out] out ushort micro, [Out] out ushort nano);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern bool HasTouchScreen();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetLines();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetColumns();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetPixels();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDisplayId();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDisplayIdString();
        /// <summary>
        /// This hides object.GetType: on a DDArtistaDescriptorClass variable it returns
        /// DDArtistaType, but through an object reference it still returns System.Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern DDArtistaType GetType();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTypeString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int GetDisplayGroup();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCustomerData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDescription();
    }
}
