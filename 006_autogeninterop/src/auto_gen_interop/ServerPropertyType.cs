/*
 * Single-member enum. RegSettings is 1, so the default value 0 has no name.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("FE791EB0-53B0-5045-BCCA-0975011D41EB")]
    public enum ServerPropertyType
    {
        RegSettings = 1
    }


}
