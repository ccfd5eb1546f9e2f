/*
 * With ComImport and CoClass, new BHBreaksConfigurationItems() creates
 * BHBreaksConfigurationItemsClass and exposes it as IBHBreaksConfigurationItems.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("2BE533CA-772F-54BE-B5D9-51889CB5B493")]
    [CoClass(typeof(BHBreaksConfigurationItemsClass))]
    [ComImport]
    public interface BHBreaksConfigurationItems : IBHBreaksConfigurationItems
    {
    }

}
