/*
 * Event source interface that is dispatch-only and has no members, so it raises no events that a
 * client could handle.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ArcLanguageTranslator
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("569954FA-1F9A-5179-9F40-76D268A63ACF")]
    public interface IArcTranslatorEvents
    {
    }
}
