/*
 * Lists the two distribution modes as 1 and 2, so the default value 0 has no name.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("0D18314A-819B-41CB-A6DC-5CE614D49F40")]
    public enum ICDDistributionType
    {
        LongestWaitingDistribution = 1,
        CircularDistribution = 2
    }


}
