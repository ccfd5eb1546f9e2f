/*
 * Lists error kinds numbered 0 to 14 without gaps, matching the native side. UnknownError is 0, so
 * a default or unset field reads as UnknownError, and casting any int outside 0 to 14 gives an
 * unnamed value.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("5389E4DD-EABC-4C39-BA11-117DB3AE1820")]
    public enum ICDErrorCode
    {
        UnknownError = 0,
        NotLoggedInError = 1,
        AlreadyLoggedOnError = 2,
        InvalidLoginError = 3,
        InvalidPasswordError = 4,
        InvalidExtensionError = 5,
        NoLicenceError = 6,
        NoPrivilegeError = 7,
        AdministratorError = 8,
        CommunicationError = 9,
        InvalidParamError = 10,
        InvalidStateError = 11,
        AlreadyError = 12,
        InvalidTypeError = 13,
        InvalidReferenceError = 14
    }


}
