using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("3FD1A86D-2B51-52D6-8636-E5080FE6DFC6")]
    [CoClass(typeof(UpgradeMgrsCollectionClass))]
    [ComImport]
    public interface UpgradeMgrsCollection : IUpgradeMgrsCollection
    {
    }

}
