using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("96773FC7-5975-51A7-B3FB-E56D0AD3ADFC")]
    public enum ReturnCodes
    {
    }

}
