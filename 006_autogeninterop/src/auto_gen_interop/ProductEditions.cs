/*
 * Lists the product editions with implicit values 0 to 4; PelNoneVal is 0 and is the default.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
  [Guid("C83EE4EB-4378-471C-8434-5D5EC6789B19")]
  public enum ProductEditions
  {
    PelNoneVal,
    PelAnswerPointVal,
    PelStandardVal,
    PelEnterpriseVal,
    PelServiceProviderVal
  }
}
