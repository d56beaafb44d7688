using System.Security;

namespace agxIO {
  /**
   * File types the archive can handle
   */
  public enum FileType : int {
    /// <summary>
    /// Values are implicit and sequential from 0, so inserting a member renumbers those after it.
    /// </summary>
    FILETYPE_AGX,     ///< Plain ASCII AGX files
    FILETYPE_AAGX,    ///< Encrypted AGX files
    FILETYPE_SCENE,   ///< Scene state files (fast and small!)
    FILETYPE_POV      ///< POV-Ray files
  }
}
