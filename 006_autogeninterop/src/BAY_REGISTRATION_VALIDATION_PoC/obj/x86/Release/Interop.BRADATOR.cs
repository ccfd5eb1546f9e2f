#pragma warning disable 1591

namespace BRADATOR
{
    [global::System.Runtime.InteropServices.GuidAttribute("8C1D80B1-2B5F-4669-B96E-77757933E9B8")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class QueueDetailsResponseClass : BRADATOR.IQueueDetailsResponse, BRADATOR.QueueDetailsResponse
    {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Clear();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItem([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        extern int BRADATOR.IEnumerator.Count
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Reset();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Next();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Previous();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes First();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Last();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddInfoItems([global::System.Runtime.InteropServices.InAttribute()] int Count);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateInfoItem([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessNewInfo([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes VerifySourceType([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessPasswords([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([global::System.Runtime.InteropServices.InAttribute()] uint Destination, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DestinationType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AssignErrorsToAll([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.ReturnCodes LastError, [global::System.Runtime.InteropServices.InAttribute()] int ErrorCode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorString);
    }
    
    [global::System.Runtime.InteropServices.GuidAttribute("B96606B9-EFE2-4173-9368-1FB2550DC62A")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class QueueOverflowDetailsClass : BRADATOR.IQueueOverflowDetails, BRADATOR.QueueOverflowDetails
    {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([global::System.Runtime.InteropServices.InAttribute()] uint Destination, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DestinationType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItemPropStrVal([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PropName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string PropValue);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CompareTo([global::System.Runtime.InteropServices.InAttribute()] uint Item, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes ItemType, [global::System.Runtime.InteropServices.InAttribute()] bool IgnoreUnique);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateNewInstance([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DataSourceType, out uint Instance);
    }
    
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("EC9C5186-BFBD-4EED-BC6A-F9CFF1202EC3")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class QueueOverflowDetailsRequestClass : BRADATOR.IQueueOverflowDetailsRequest, BRADATOR.QueueOverflowDetailsRequest
    {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AssignResponse();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessNextAllowed();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Clear();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItem([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        extern int BRADATOR.IEnumerator.Count
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Reset();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Next();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Previous();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes First();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Last();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddInfoItems([global::System.Runtime.InteropServices.InAttribute()] int Count);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateInfoItem([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessNewInfo([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes VerifySourceType([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessPasswords([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([global::System.Runtime.InteropServices.InAttribute()] uint Destination, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DestinationType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AssignErrorsToAll([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.ReturnCodes LastError, [global::System.Runtime.InteropServices.InAttribute()] int ErrorCode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorString);
    }
    
    [global::System.Runtime.InteropServices.GuidAttribute("C0C566E8-DC56-40DF-A3C3-09872F7A7516")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class QueueOverflowDetailsResponseClass : BRADATOR.IQueueOverflowDetailsResponse, BRADATOR.QueueOverflowDetailsResponse
    {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Clear();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BRADATOR.ICollectionItem Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItem([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Remove([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        extern int BRADATOR.IEnumerator.Count
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Reset();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Next();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Previous();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes First();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Last();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AddInfoItems([global::System.Runtime.InteropServices.InAttribute()] int Count);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateInfoItem([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object Item);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessNewInfo([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes VerifySourceType([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ProcessPasswords([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([global::System.Runtime.InteropServices.InAttribute()] uint Destination, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DestinationType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes AssignErrorsToAll([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.ReturnCodes LastError, [global::System.Runtime.InteropServices.InAttribute()] int ErrorCode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorString);
    }
    
    [global::System.Runtime.InteropServices.GuidAttribute("1D7200C1-F391-4F57-85AA-EFBA9E5EA297")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ReasonCodeDetailsClass : BRADATOR.IReasonCodeDetails, BRADATOR.ReasonCodeDetails
    {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes InitializeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes Validate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes FinalizeObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes ResetObject();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToStr();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyFrom([global::System.Runtime.InteropServices.InAttribute()] uint Source, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes SourceType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CopyTo([global::System.Runtime.InteropServices.InAttribute()] uint Destination, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DestinationType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes GetItemPropStrVal([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PropName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string PropValue);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CompareTo([global::System.Runtime.InteropServices.InAttribute()] uint Item, [global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes ItemType, [global::System.Runtime.InteropServices.InAttribute()] bool IgnoreUnique);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BRADATOR.ReturnCodes CreateNewInstance([global::System.Runtime.InteropServices.InAttribute()] BRADATOR.DataSourceTypes DataSourceType, out uint Instance);
    }
}
namespace BRADATOR
{
    using System;
    
    
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(BRADATOR.QueueDetailsResponseClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("E15BF193-97AF-45B5-9524-FF342B9D5091")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    public interface QueueDetailsResponse : BRADATOR.IQueueDetailsResponse, BRADATOR.IQueueDetailsResponse_Event
    {
    }
    
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(BRADATOR.QueueOverflowDetailsClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("C52E97FC-B086-4906-BB88-24A9FFDD81F9")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    public interface QueueOverflowDetails : BRADATOR.IQueueOverflowDetails, BRADATOR.IQueueOverflowDetails_Event
    {
    }
    
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(BRADATOR.QueueOverflowDetailsRequestClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("0CC98C69-9A7A-45C5-A4A1-D988228EA3A9")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    public interface QueueOverflowDetailsRequest : BRADATOR.IQueueOverflowDetailsRequest, BRADATOR.IQueueOverflowDetailsRequest_Event
    {
    }
    
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(BRADATOR.QueueOverflowDetailsResponseClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("C8ADE596-6C3F-40D0-B3E1-FFC27DA116B2")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    public interface QueueOverflowDetailsResponse : BRADATOR.IQueueOverflowDetailsResponse, BRADATOR.IQueueOverflowDetailsResponse_Event
    {
    }
    
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(BRADATOR.ReasonCodeDetailsClass))]
    [global::System.Runtime.InteropServices.GuidAttribute("0862F757-7B35-4522-87AF-1186E8FBAE92")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    public interface ReasonCodeDetails : BRADATOR.IReasonCodeDetails, BRADATOR.IReasonCodeDetails_Event
    {
    }
}

#pragma warning restore 1591
