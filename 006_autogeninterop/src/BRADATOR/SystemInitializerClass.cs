/*
 * Declares a creatable COM class that forwards every member to the native object registered under
 * its GUID. It combines the IBaseAutoObject lifecycle calls with system-wide state, request
 * execution and logging. Callers pass work to the native side through ExecuteRequest, which
 * accepts any IRequest, for example an IQueueDetailsRequest. They can report through the three
 * logging methods, none of which returns a value. Initialized, Finalized, AutoInitialize,
 * LoggerInitialized and ReferenceCount are read-only here, and LastError is the only property that
 * managed code can write.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("B971B8BC-F837-5D57-BD9D-E1E53D7FA679"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class SystemInitializerClass : ISystemInitializer, IBaseAutoObject, IClientEventLogger
    {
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
        public virtual extern bool AutoInitialize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool Finalized
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool Initialized
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern uint NativeObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern int ReferenceCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool LoggerInitialized
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string SystemVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The property has the same name as its type, which C# allows; in each use the compiler
        /// resolves the name to the member or to the type as the context requires.
        /// </summary>
        public virtual extern EnvironmentSettingsMgr EnvironmentSettingsMgr
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The request travels as a COM interface pointer, so any object whose type implements
        /// IRequest can be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReturnCodes ExecuteRequest([In, MarshalAs(UnmanagedType.Interface)] IRequest RequestObj);
        /// <summary>
        /// This takes six positional arguments, four of them strings in a row; the compiler cannot
        /// catch two swapped strings, so named arguments keep ModuleID, ClassName, FunctionName and
        /// LogString apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LogEvent([In] LogLevels LogLevel, [In] int DebugCode, [In, MarshalAs(UnmanagedType.BStr)] string ModuleID, [In, MarshalAs(UnmanagedType.BStr)] string ClassName, [In, MarshalAs(UnmanagedType.BStr)] string FunctionName, [In, MarshalAs(UnmanagedType.BStr)] string LogString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LogException([In] int DebugCode, [In, MarshalAs(UnmanagedType.BStr)] string ModuleID, [In, MarshalAs(UnmanagedType.BStr)] string ClassName, [In, MarshalAs(UnmanagedType.BStr)] string FunctionName, [In, MarshalAs(UnmanagedType.BStr)] string ExceptionClass, [In, MarshalAs(UnmanagedType.BStr)] string ExceptionDescription);
        /// <summary>
        /// Unlike LogException, this takes ErrorCode ahead of DebugCode; both are int, so swapping
        /// them compiles without warning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GlobalLogException([In] int ErrorCode, [In] int DebugCode, [In, MarshalAs(UnmanagedType.BStr)] string ModuleID, [In, MarshalAs(UnmanagedType.BStr)] string ClassName, [In, MarshalAs(UnmanagedType.BStr)] string FunctionName, [In, MarshalAs(UnmanagedType.BStr)] string ExceptionClass, [In, MarshalAs(UnmanagedType.BStr)] string ExceptionDescription);
    }


}
