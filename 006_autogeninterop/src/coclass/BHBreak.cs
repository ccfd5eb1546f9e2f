/*
 * Lets code write new BHBreak(), which creates BHBreakClass through COM and exposes IBHBreak.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("0129503E-A845-5955-B6EA-5E712EFA1A10")]
    [CoClass(typeof(BHBreakClass))]
    [ComImport]
    public interface BHBreak : IBHBreak
    {
    }

}
