/*
 * Declares a dual COM interface, derived from IUpgradeMgr, for an upgrade manager whose steps,
 * state and settings all live in the native object. Each step method returns a ReturnCodes value,
 * and the read-only ErrorCode and ErrorString properties expose error values. The declaration
 * lists the steps but enforces no order between them. It also gives access to a second manager,
 * through both CreateExtSrcUpgMgr and the ExtSourceUpgradeMgr property.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    /// <summary>
    /// Vtable slots follow declaration order and DispIds name members for IDispatch callers, so
    /// moving a member or renumbering a DispId breaks existing callers.
    /// </summary>
    [Guid("CA51F164-847F-4B34-AD78-F04C5CECE7C8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICUCMAutoUpgradeMgr : IUpgradeMgr
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(208)]
        ReturnCodes LoadUpgradeState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)]
        ReturnCodes UpgradeCheck();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(211)]
        ReturnCodes PreUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(212)]
        ReturnCodes PostUpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(213)]
        ReturnCodes StartUpgrade();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(215)]
        ReturnCodes SaveUpgradeState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(217)]
        ReturnCodes LoadUpgradeMgrs();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(218)]
        ReturnCodes InitializeUpgradeMgr();
        /// <summary>
        /// CompletionState is passed by reference and marked In and Out. The caller's value goes to
        /// the native side, and whatever the native side leaves there is written back into the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(221)]
        ReturnCodes SetCompletionStates([In, Out] ref int CompletionState);
        /// <summary>
        /// Takes an int, the same type as the settable UpgradeState property below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(223)]
        ReturnCodes SetUpgradeStates([In] int UpgradeState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(224)]
        ReturnCodes ValidateUpgrade();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(225)]
        ReturnCodes InitializeOwnedUpgradeMgr([In, MarshalAs(UnmanagedType.Interface)] UpgradeMgr UpgradeMgr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(226)]
        ReturnCodes LoadUpgradeData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(227)]
        ReturnCodes UpgradeActions();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(228)]
        ReturnCodes CheckUpgradeCriteria();
        /// <summary>
        /// This DispId is written in hex: 0x12f is 303, well above the 208 to 228 range used by the
        /// other methods here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12f)]
        ReturnCodes CreateExtSrcUpgMgr([MarshalAs(UnmanagedType.Interface)] out UpgradeMgr Instance);
        /// <summary>
        /// RetryCount, ResumeSupported and RequestExecutor have both getters and setters, so
        /// callers can change them. UpgradeRequired, ExtSourceUpgradeMgr and CUCMVersion are
        /// read-only.
        /// </summary>
        int RetryCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        bool ResumeSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        IRequestExecutor RequestExecutor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        bool UpgradeRequired
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Typed ICUCMExtSourceUpgradeMgr, while CreateExtSrcUpgMgr hands back its instance typed
        /// as UpgradeMgr.
        /// </summary>
        ICUCMExtSourceUpgradeMgr ExtSourceUpgradeMgr
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        string CUCMVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        int UpgradeState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes FinalizeObject();
        /// <summary>
        /// ErrorCode and ErrorString have no setters, so only the native object changes them.
        /// </summary>
        int ErrorCode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        string ErrorString
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }


}
