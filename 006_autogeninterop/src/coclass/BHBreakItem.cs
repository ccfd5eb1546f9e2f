/*
 * With ComImport and CoClass, new BHBreakItem() creates BHBreakItemClass and returns it as
 * IBHBreakItem.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("B849E224-7B84-5610-9E71-12B34D96D58C")]
    [CoClass(typeof(BHBreakItemClass))]
    [ComImport]
    public interface BHBreakItem : IBHBreakItem
    {
    }

}
