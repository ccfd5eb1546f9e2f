/*
 * Numbers value types 0 to 4 for COM interop; 0 is the unknown type, and it is also the enum's
 * default value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
    // Constants for enum DataTypes
    [Guid("B8E7469A-960C-4B76-BA7B-A06FAC7B0A0C")]
    public enum DataTypes
    {
        UnknownDataType = 0,
        IntegerDataType = 1,
        StringDataType = 2,
        ICDClientTypeDataType = 3,
        UnsignedIntDataType = 4
    }
}
