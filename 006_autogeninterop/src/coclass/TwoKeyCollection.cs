/*
 * Lets callers write new TwoKeyCollection(), which builds a TwoKeyCollectionClass and exposes it
 * through ITwoKeyCollection.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("F5C92407-09B0-511D-9497-E3424C0B264D")]
    [CoClass(typeof(TwoKeyCollectionClass))]
    [ComImport]
    public interface TwoKeyCollection : ITwoKeyCollection
    {
    }

}
