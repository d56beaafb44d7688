using System.Security;

namespace agxCFG {
  /**
   * Define each type
   */
  public enum RealModeEnum : int {
    /// <summary>
    /// Members match agx.RealModeEnum by position, so the two enums must keep the same order.
    /// </summary>
    REAL_32BIT, ///< 32-bit precision
    REAL_64BIT, ///< 64-bit precision
  }
}
