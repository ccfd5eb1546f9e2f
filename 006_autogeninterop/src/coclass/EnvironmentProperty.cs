/*
 * With ComImport and CoClass, new EnvironmentProperty() creates EnvironmentPropertyClass and
 * returns it as IEnvironmentProperty.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("C93AE770-B20D-52FA-BF66-60E21E97DECD")]
    [CoClass(typeof(EnvironmentPropertyClass))]
    [ComImport]
    public interface EnvironmentProperty : IEnvironmentProperty
    {
    }

}
