/*
 * Lists the states a CT can report, with UnknownCTState as the zero default of the enum.
 */
using System.Runtime.InteropServices;

namespace BRADATOR
{
    [Guid("E10A7473-46E4-4FD4-B08E-7B221E5BBCDE")]
    public enum CTStateType
    {
        UnknownCTState = 0,
        ActiveCTState = 1,
        NotConfiguredCTState = 2,
        NotAvailableCTState = 3,
        InitializingCTState = 4,
        StandByCTState = 5,
    }
}
