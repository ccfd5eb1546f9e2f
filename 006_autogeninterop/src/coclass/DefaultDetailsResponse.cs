/*
 * Lets new DefaultDetailsResponse() create DefaultDetailsResponseClass through COM and expose its
 * members as IDefaultDetailsResponse.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("078938CC-2E0C-5262-A4DC-99C9DACF4572")]
    [CoClass(typeof(DefaultDetailsResponseClass))]
    [ComImport]
    public interface DefaultDetailsResponse : IDefaultDetailsResponse
    {
    }

}
