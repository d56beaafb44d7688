using System.Security;

namespace agx {
  /**
   * Configuration options used when AGX was built.
   */
  public enum BuildConfiguration : int {
    /// <summary>
    /// These are plain indices from 0, not bit flags. Each later member's value depends on its
    /// position, so new entries belong at the end.
    /// </summary>
    USE_64BIT_ARCHITECTURE = 0,   ///< AGX was compiled in 64-bit mode
    SABRE_USE_METIS,              ///< Sabre library was built with metis support
    USE_OPENGL_INSTANCING,

    USE_MEMORY_DEBUGGER,
    USE_PREFETCHING,
    USE_SSE,

    USE_REAL_FLOAT,
    SABRE_USE_SSE3,
    SABRE_USE_PADDING,

    USE_LUA,
    USE_TOLUA,
    USE_TINYXML,
    USE_COLLADA,
    USE_OPENGL,
    USE_OSG,

    UNITTEST_ENABLED,
    USE_AGXSENSOR,
    USE_PARTICLE_SYSTEM,
    USE_OPENCL,

    USE_DEBUG,
    USE_COMPOSITE,

    WINDOWS
  }
}
