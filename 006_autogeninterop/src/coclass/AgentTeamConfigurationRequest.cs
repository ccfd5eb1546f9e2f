/*
 * With ComImport and CoClass, new AgentTeamConfigurationRequest() creates an
 * AgentTeamConfigurationRequestClass object and returns it through IAgentTeamConfigurationRequest.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("F6B90D14-FCE3-5004-A4D8-905DEA421F4E")]
    [CoClass(typeof(AgentTeamConfigurationRequestClass))]
    [ComImport]
    public interface AgentTeamConfigurationRequest : IAgentTeamConfigurationRequest
    {
    }

}
