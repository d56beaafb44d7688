namespace agx {
  /**
   * Floating point precision modes
   */
  public enum RealModeEnum : int {
    REAL_32BIT, ///< 32-bit precision
    REAL_64BIT, ///< 64-bit precision
  }
}
