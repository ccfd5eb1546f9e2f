/*
 * Log levels 0 to 8 form a plain sequence, while 256, 512 and 1024 are single bits lying clear of
 * every value in that range.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
  [Guid("6C0B8DAB-5DA2-4413-B43F-A61F119B1360")]
  public enum LogLevels
  {
    NoLog = 0,
    ExceptionLog = 1,
    CriticalLog = 2,
    NormalLog = 3,
    FailuresLog = 4,
    GeneralLog = 5,
    ExtraLog = 6,
    DebugLog = 7,
    WarningsLog = 8,
    ObjectLifetimeLog = 256,
    AxlActivityLog = 512,
    HeartbeatsLog = 1024
  }
}
