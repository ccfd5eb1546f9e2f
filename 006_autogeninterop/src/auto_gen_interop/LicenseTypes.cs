/*
 * Lists license states; members take implicit values 0 to 3 in declared order, so reordering
 * changes them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
  [Guid("F8D27928-8213-4573-8678-10C0488DA649")]
  public enum LicenseTypes
  {
    LtNotRegisteredVal,
    LtEvaluationTier1Val,
    LtEvaluationTier2Val,
    LtRegisteredVal
  }
}
