/*
 * Lets code write new AgentDetailsRequest(), which creates AgentDetailsRequestClass through COM
 * and returns it as IAgentDetailsRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("81839B6B-31C2-5413-974D-5A31E520C73B")]
    [CoClass(typeof(AgentDetailsRequestClass))]
    [ComImport]
    public interface AgentDetailsRequest : IAgentDetailsRequest
    {
    }

}
