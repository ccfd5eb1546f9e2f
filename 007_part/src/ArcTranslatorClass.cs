/*
 * Exposes a COM translator object to .NET. Creating ArcTranslatorClass makes the runtime
 * instantiate the COM class by its GUID. None of its methods or property accessors has a managed
 * body, so the runtime forwards each call to that object. A separate hidden class can act as a
 * sink for the translator's events interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ArcLanguageTranslator
{

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IArcTranslatorEvents_SinkHelper : IArcTranslatorEvents
    {

        /// <summary>
        /// Set to zero by the constructor; nothing here reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        internal IArcTranslatorEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }

    }

    /// <summary>
    /// The string is a null-separated list naming the events interface this class raises; the
    /// trailing nulls end the list.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ArcLanguageTranslator.IArcTranslatorEvents\0\0")]
    [Guid("FF8E3554-829C-4752-AA37-1284387633C5")]
    public class ArcTranslatorClass : IArcTranslator, ArcTranslator, IArcTranslatorEvents_Event
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        public virtual extern void InitializeEnvironment();

        /// <summary>
        /// Both arguments and the result cross as COM BSTR strings; 206 is the dispatch number that
        /// late-bound IDispatch callers use for this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TranslateText(
            [In][MarshalAs(UnmanagedType.BStr)] string iSection,
            [In][MarshalAs(UnmanagedType.BStr)] string iText);
        /// <summary>
        /// The getter and setter are each forwarded to the COM object, as are the accessors of the
        /// properties below.
        /// </summary>
        public virtual extern string LanguageFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string MissingWordsFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string RegistryKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern string RegistryPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool DebugMessages
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        public virtual extern bool UpperCaseUntranslated
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

}
