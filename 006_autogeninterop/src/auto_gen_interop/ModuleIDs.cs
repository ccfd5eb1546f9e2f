/*
 * Gives each module a fixed integer ID. The values are sparse, from 65 to 83, so code must not
 * assume the IDs are consecutive.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRADATOR
{
  [Guid("5004399E-F08B-4787-89FC-2E6AE4322B94")]
  public enum ModuleIDs
  {
    APIClientsModule = 65,
    ClientsModule = 67,
    DataObjectsModule = 68,
    ExternalAPIsModule = 69,
    InternalObjectsModule = 73,
    ManagementModule = 77,
    RequestResponseModule = 82,
    SystemModule = 83
  }
}
