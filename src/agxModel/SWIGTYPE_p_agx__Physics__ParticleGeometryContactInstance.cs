/*
 * Wraps a native pointer only so it can be passed by type between the interop methods; no
 * operations exist on the managed side.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

  public class SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle.
    /// </summary>
    internal static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

  }

}
