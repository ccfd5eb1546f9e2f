/*
 * With ComImport and CoClass, new ExtSourceMapping() creates ExtSourceMappingClass and returns it
 * as IExtSourceMapping.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("278F44DD-BCF8-5CDC-A46B-217DD77B9A43")]
    [CoClass(typeof(ExtSourceMappingClass))]
    [ComImport]
    public interface ExtSourceMapping : IExtSourceMapping
    {
    }

}
