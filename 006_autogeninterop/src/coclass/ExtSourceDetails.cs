/*
 * With ComImport and CoClass, new ExtSourceDetails() creates ExtSourceDetailsClass and exposes it
 * as IExtSourceDetails.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("56457E64-A2B6-5F10-958C-D5A926A8A86D")]
    [CoClass(typeof(ExtSourceDetailsClass))]
    [ComImport]
    public interface ExtSourceDetails : IExtSourceDetails
    {
    }

}
