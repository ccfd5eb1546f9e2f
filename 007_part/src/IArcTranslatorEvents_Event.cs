/*
 * Hidden interface with no members; it adds no events to the types that implement it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ArcLanguageTranslator
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("AE24DD10-7CBE-5D99-8B55-0E58DF06A1EA")]
    public interface IArcTranslatorEvents_Event
    {
    }
}
