/*
 * The type clients create: new ArcTranslator() yields ArcTranslatorClass, which gives both the
 * translator methods and the events.
 */
using System.Runtime.InteropServices;

namespace ArcLanguageTranslator
{
    [ComImport]
    [CoClass(typeof(ArcTranslatorClass))]
    [Guid("D740E956-8EAF-47A9-935D-21E665368BF4")]
    public interface ArcTranslator : IArcTranslator, IArcTranslatorEvents_Event
    {
    }
}
