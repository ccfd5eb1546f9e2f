/*
 * Wraps a COM request object for server control. It implements the same request, collection,
 * cursor and error members as the other request classes here, and in addition
 * IServerControlRequest, ServerControlRequest and IServerRequest. Every member is an extern stub
 * that forwards to the native object. The main difference from the registry-key and
 * server-property requests is that RequestItem is typed IServerControl, so the item needs no cast.
 * Items can be added, fetched by index or walked with First, Next, Previous and Last. Errors are
 * held in LastError, ErrorCode and ErrorString.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    /// <summary>
    /// ComImport with FCanCreate lets `new` create the coclass for this Guid.
    /// ClassInterfaceType.None means calls resolve through the many interfaces listed on the class.
    /// </summary>
    [Guid("64A10AC9-2A60-56FB-8C96-DF815C00C99C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ServerControlRequestClass : IServerControlRequest, ServerControlRequest, IRequest, IBaseAutoObject, IAsync, ICollection, IArrayCollection, IEnumerator, IInfoObject, IServerRequest, IAPIError
    {
        /// <summary>
        /// No member sets PreserveSig, so a failing HRESULT is thrown as an exception, and
        /// ReturnCodes is the retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AssignResponse();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessNextAllowed();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes InitializeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes FinalizeObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ResetObject();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ToStr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Clear();
        /// <summary>
        /// Add and the item overload of Remove marshal through the ICollectionItem interface.
        /// AddItem, two members below, takes a bare IUnknown instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Add([MarshalAs(UnmanagedType.Interface)][In] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([MarshalAs(UnmanagedType.Interface)][In] ICollectionItem Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddItem([MarshalAs(UnmanagedType.IUnknown)][In] object Item);
        /// <summary>
        /// The fetched item is an IUnknown wrapped as object, so callers must cast it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes GetItem([In] int Index, [MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// This is the index overload of Remove; an int argument selects it over the
        /// ICollectionItem overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Remove([In] int Index);
        /// <summary>
        /// The two Count properties are explicit implementations of IEnumerator and ICollection. A
        /// caller must cast to one of those interfaces to read a count, and each interface has its
        /// own native slot.
        /// </summary>
        extern int IEnumerator.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern int ICollection.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Previous();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes First();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes Last();
        /// <summary>
        /// The requested count is forwarded without any check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AddInfoItems([In] int Count);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CreateInfoItem([MarshalAs(UnmanagedType.IUnknown)] out object Item);
        /// <summary>
        /// ProcessNewInfo, ProcessPasswords, CopyFrom and CopyTo each pair a uint with a
        /// DataSourceTypes value that decides how the uint is read. VerifySourceType takes only the
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessNewInfo([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes VerifySourceType([In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ProcessPasswords([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyFrom([In] uint Source, [In] DataSourceTypes SourceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes CopyTo([In] uint Destination, [In] DataSourceTypes DestinationType);
        /// <summary>
        /// The three parameters have the same types as the LastError, ErrorCode and ErrorString
        /// properties. Only LastError among those properties can be set directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes AssignErrorsToAll([In] ReturnCodes LastError, [In] int ErrorCode, [MarshalAs(UnmanagedType.BStr)][In] string ErrorString);
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern int ErrorCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string ErrorString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// CurrentIndex is read-only, so the position can only change through calls on the native
        /// object.
        /// </summary>
        public virtual extern int CurrentIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern RequestTypes RequestType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern RequestSubTypes RequestSubType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Typed IServerControl rather than object as in the other request classes, so it can be
        /// used without a cast. It has no setter.
        /// </summary>
        public virtual extern IServerControl RequestItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern ServerTypes ServerType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// CurrentItem is typed ICollectionItem, matching the parameter of Add and Remove.
        /// </summary>
        public virtual extern ICollectionItem CurrentItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
