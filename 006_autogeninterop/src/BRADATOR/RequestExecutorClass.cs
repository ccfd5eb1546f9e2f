/*
 * Exposes a COM request executor that also writes log entries. Each member is an extern
 * InternalCall stub that forwards to the native object. A request object is handed to
 * ExecuteRequest through its IRequest interface. IsLoggedIn, OnlineLogin and LoggerInitialized are
 * read-only flags read from the native side. The three logging methods return void and take their
 * text as BSTRs.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    /// <summary>
    /// ComImport with FCanCreate lets `new RequestExecutorClass()` create the coclass for this
    /// Guid. ClassInterfaceType.None routes the members through IRequestExecutor, IBaseAutoObject
    /// and IClientEventLogger.
    /// </summary>
    [Guid("F38F3496-E9EC-55B3-A339-0AD9E610A87C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RequestExecutorClass : IRequestExecutor, IBaseAutoObject, IClientEventLogger
    {
        /// <summary>
        /// PreserveSig is unset on every member, so a failing HRESULT becomes an exception, and
        /// ReturnCodes is the retval value.
        /// </summary>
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
        public virtual extern ReturnCodes LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// These flags have getters only, so managed code can read them but never change them.
        /// </summary>
        public virtual extern bool IsLoggedIn
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool OnlineLogin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool LoggerInitialized
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// RequestObj is marshalled as its IRequest interface. RegistryKeyRequestClass,
        /// ServerControlRequestClass and ServerPropertyRequestClass all implement IRequest, so any
        /// of them can be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ExecuteRequest([In, MarshalAs(UnmanagedType.Interface)] IRequest RequestObj);
        /// <summary>
        /// Returns void, so the only way a native failure reaches the caller is as an exception
        /// raised from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LogEvent([In] LogLevels LogLevel, [In] int DebugCode, [In, MarshalAs(UnmanagedType.BStr)] string ModuleID, [In, MarshalAs(UnmanagedType.BStr)] string ClassName, [In, MarshalAs(UnmanagedType.BStr)] string FunctionName, [In, MarshalAs(UnmanagedType.BStr)] string LogString);
        /// <summary>
        /// Unlike LogEvent, this method takes no LogLevels value. It passes the exception's class
        /// and its description as two separate strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LogException([In] int DebugCode, [In, MarshalAs(UnmanagedType.BStr)] string ModuleID, [In, MarshalAs(UnmanagedType.BStr)] string ClassName, [In, MarshalAs(UnmanagedType.BStr)] string FunctionName, [In, MarshalAs(UnmanagedType.BStr)] string ExceptionClass, [In, MarshalAs(UnmanagedType.BStr)] string ExceptionDescription);
        /// <summary>
        /// Takes the same parameters as LogException, with an extra int ErrorCode placed first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GlobalLogException([In] int ErrorCode, [In] int DebugCode, [In, MarshalAs(UnmanagedType.BStr)] string ModuleID, [In, MarshalAs(UnmanagedType.BStr)] string ClassName, [In, MarshalAs(UnmanagedType.BStr)] string FunctionName, [In, MarshalAs(UnmanagedType.BStr)] string ExceptionClass, [In, MarshalAs(UnmanagedType.BStr)] string ExceptionDescription);
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }


}
