/*
 * Lists the three LDAP search scopes, numbered 0 to 2 as LDAP itself numbers them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    [Guid("D6BB70E5-EB2C-416F-82AB-36986FF538B9")]
    public enum LDAPSearchScopes
    {
        LDAPScopeBase = 0,
        LDAPScopeOneLevel = 1,
        LDAPScopeSubTree = 2
    }
}
