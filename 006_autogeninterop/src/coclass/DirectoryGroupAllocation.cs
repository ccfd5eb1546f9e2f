/*
 * With ComImport and CoClass, new DirectoryGroupAllocation() creates DirectoryGroupAllocationClass
 * and returns it as IDirectoryGroupAllocation.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("2EB02146-F1B6-5484-B983-E4E6E6FD3CA6")]
    [CoClass(typeof(DirectoryGroupAllocationClass))]
    [ComImport]
    public interface DirectoryGroupAllocation : IDirectoryGroupAllocation
    {
    }

}
