/*
 * With ComImport and CoClass, new ArrayCollection() creates an ArrayCollectionClass object and
 * returns it as IArrayCollection.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("2A2C3722-9618-5D25-9B56-6304F1DE80AC")]
    [CoClass(typeof(ArrayCollectionClass))]
    [ComImport]
    public interface ArrayCollection : IArrayCollection
    {
    }

}
