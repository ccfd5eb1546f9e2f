/*
 * Declares a dual COM interface with six read-write properties and one StartUpgrade call. The
 * properties are a retry count, two flags, an IRequestExecutor and two string references.
 * StartUpgrade takes no arguments, so any input it uses has to come from state on the COM object,
 * such as these properties. Members bind to the vtable by declaration order, so reordering them
 * changes which native slot each call reaches.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("ECE4F7F9-B4E3-5A20-9F63-EA298F99CDEA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICUCMExtSrcRuleItemsUpgMgr
    {
        /// <summary>
        /// Plain 32-bit signed value with a setter; nothing on the managed side rejects zero or
        /// negative counts.
        /// </summary>
        int RetryCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        bool PersistedState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        bool RetriesByLeaf
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Setting this hands the COM object an interface pointer to the given IRequestExecutor;
        /// reading it returns a runtime-callable wrapper.
        /// </summary>
        IRequestExecutor RequestExecutor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        string SourceUniqueRef
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        string DirectoryPlatform
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// The ReturnCodes value is the unwrapped result of the call. A failing HRESULT is raised
        /// as an exception rather than returned here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes StartUpgrade();
    }

}
