// GenerateXml (used by generalproperties for MILISECSIN1SEC) and CommonRtns (named by queuemgt's usings) are not
// among the parts shipped: the one constant the pages use, and the namespace.
namespace GenerateXml
{
    public class GenerateXmlClass
    {
        /// <summary>
        /// Milliseconds in one second; multiply a seconds value by it, e.g. 5 s gives 5000.
        /// </summary>
        public const int MILISECSIN1SEC = 1000;
    }
}

namespace CommonRtns
{
}
