/*
 * Exception whose parameterless constructor fixes the message to a text about a lock wait that
 * timed out.
 */
using System;

namespace SyteVio.G4Client.G4Shared
{
  public class LockTimeoutException : Exception
  {
      public LockTimeoutException() : base("Timeout waiting for lock")
      {
      }
  }
}
