/*
 * Creates and owns a native contact built from two Geometry wrappers, freeing it on Dispose or
 * finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

  public class GeometryContact : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal GeometryContact(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, reaching native code as a null pointer.
    /// </summary>
    internal static HandleRef getCPtr(GeometryContact obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~GeometryContact() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agx.agxDotNetPINVOKE.delete_GeometryContact(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Only the geometries' pointers are passed; their ownership flags stay set, so each Geometry
    /// wrapper still frees its own native object when disposed.
    /// </summary>
    public GeometryContact(Geometry geometry1, Geometry geometry2) : this(agx.agxDotNetPINVOKE.new_GeometryContact(Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2)), true) {
    }

  }

}
