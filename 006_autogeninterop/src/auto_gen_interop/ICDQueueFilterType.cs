/*
 * Lists queue filter kinds under their native names with contiguous values 1 to 21. No member is
 * 0, so default(ICDQueueFilterType) is unnamed and Enum.IsDefined returns false for it.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;

namespace BRADATOR
{
    [Guid("5E67B13F-5BFE-4B60-B4C1-E9D381D2AC6D")]
    public enum ICDQueueFilterType
    {
        QFT_ALL = 1,
        QFT_CLIE = 2,
        QFT_DDIE = 3,
        QFT_CLIM = 4,
        QFT_DDIM = 5,
        QFT_AGTM = 6,
        QFT_AGTL = 7,
        QFT_QUEM = 8,
        QFT_TNM = 9,
        QFT_VIPM = 10,
        QFT_AAM = 11,
        QFT_DIVRT = 12,
        QFT_EXT = 13,
        QFT_INT = 14,
        QFT_LABEL = 15,
        QFT_RTAG = 16,
        QFT_NODM = 17,
        QFT_DIVINT = 18,
        QFT_DIVEXT = 19,
        QFT_DIVE = 20,
        QFT_DIVM = 21
    }


}
