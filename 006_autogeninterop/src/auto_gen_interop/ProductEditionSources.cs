/*
 * Names where a product edition value was read from, with implicit values 0 through 3.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
  [Guid("BC2610B8-7AE5-4830-80F1-9156DCE89992")]
  public enum ProductEditionSources
  {
    PelSourceUnknown,
    PelSourceLicensingAPI,
    PelSourceRegistry,
    PelSourceLicenseEntry
  }
}
