/*
 * Owns a native geometry made by the public constructor and frees it once, through Dispose or the
 * finalizer that calls it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

  public class Geometry : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Geometry(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Geometry obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Geometry() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing the flag first and zeroing the handle after means a repeat Dispose, from
            // code or finalizer, deletes nothing.
            swigCMemOwn = false;
            agx.agxDotNetPINVOKE.delete_Geometry(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public Geometry() : this(agx.agxDotNetPINVOKE.new_Geometry(), true) {
    }

  }

}
