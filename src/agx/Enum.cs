/*
 * Declares an int-backed enumeration whose three members take values 0, 1 and 2.
 */
using System;
using System.Security;

namespace agx {
  public enum Enum : int {
    /// <summary>
    /// As 0, NORMAL is what an unassigned field of this type holds.
    /// </summary>
    NORMAL,
    IGNORE_FIRST,
    WRITE_SECOND_FIRST
  }
}
