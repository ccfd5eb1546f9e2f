/*
 * Dual COM interface of the translator. Calls can bind early or go by DispId, and every string
 * crosses the boundary as a BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ArcLanguageTranslator
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D740E956-8EAF-47A9-935D-21E665368BF4")]
    public interface IArcTranslator
    {

        /// <summary>
        /// Dispatch ID 208 must match the server's, or late-bound calls reach the wrong member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        void InitializeEnvironment();

        /// <summary>
        /// Passes a section and a text in as BSTRs and gets the result back as a new BSTR,
        /// marshalled to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TranslateText(
            [In][MarshalAs(UnmanagedType.BStr)] string iSection,
            [In][MarshalAs(UnmanagedType.BStr)] string iText);

    }
}
