/*
 * Creates and owns a native pair object from two Geometry wrappers and releases it once on Dispose
 * or finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

  public class GeometryPair : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal GeometryPair(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Static so it accepts null and returns a zero handle for it.
    /// </summary>
    internal static HandleRef getCPtr(GeometryPair obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~GeometryPair() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agx.agxDotNetPINVOKE.delete_GeometryPair(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Reads each geometry's pointer through getCPtr, so null arrives as a zero pointer; the
    /// geometries keep their own ownership and are not disposed here.
    /// </summary>
    public GeometryPair(Geometry geometry1, Geometry geometry2) : this(agx.agxDotNetPINVOKE.new_GeometryPair(Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2)), true) {
    }

  }

}
