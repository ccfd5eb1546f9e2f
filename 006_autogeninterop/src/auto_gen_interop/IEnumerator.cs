/*
 * Declares a dual COM cursor interface. Reset, First and Next move a position held by the COM
 * object, and CurrentIndex and CurrentItem read that position back, while Count reports the total.
 * Only Count carries an explicit DispId.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("4AD7ED5E-1708-558F-B4D1-299ED5C5D232"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IEnumerator
    {
        // Properties
        [DispId(201)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(201)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes Reset();
        /// <summary>
        /// No end-of-list flag is declared, so the ReturnCodes result, or CurrentIndex compared
        /// with Count, has to show when the walk ends.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ReturnCodes First();
        int CurrentIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Returns the element at the current position as a typed ICollectionItem wrapper.
        /// </summary>
        ICollectionItem CurrentItem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

}
