// Stand-in for Microsoft.VisualBasic (see README): the namespace Microsoft.VisualBasic.CompilerServices, which
// ccmsynchroniztion names in a using directive but calls nothing of.
namespace Microsoft.VisualBasic.CompilerServices
{
    internal sealed class StandInNamespace
    {
    }
}
