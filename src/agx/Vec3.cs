/*
 * A three-component double vector stored natively. The public constructor allocates it and owns
 * it, x, y and z each read one component through their own native call, and Dispose or the
 * finalizer deletes it once.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Vec3 : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Vec3(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Vec3 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Vec3() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_Vec3(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Passing true makes this wrapper the owner, so Dispose frees the allocation that new_Vec3
    /// made.
    /// </summary>
    public Vec3(double x, double y, double z) : this(agxDotNetPINVOKE.new_Vec3(x, y, z), true) {
    }

    /// <summary>
    /// No component is cached on the managed side, so every call reads the current native value.
    /// </summary>
    public double x() {
      double ret = agxDotNetPINVOKE.Vec3_x(swigCPtr);
      return ret;
    }

    public double y() {
      double ret = agxDotNetPINVOKE.Vec3_y(swigCPtr);
      return ret;
    }

    public double z() {
      double ret = agxDotNetPINVOKE.Vec3_z(swigCPtr);
      return ret;
    }

  }

}
