/*
 * Holds a native Vec3StdVector by handle and appends agx.Vec3 values to it. The public constructor
 * owns the native object, which Dispose or the finalizer deletes once.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class Vec3StdVector : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Vec3StdVector(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Vec3StdVector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Vec3StdVector() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxSDKDotNetPINVOKE.delete_Vec3StdVector(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public Vec3StdVector() : this(agxSDKDotNetPINVOKE.new_Vec3StdVector(), true) {
    }

    /// <summary>
    /// The element crosses as its native handle from agx.Vec3.getCPtr and is not copied as a value
    /// here. A call made after Dispose passes a zero vector handle.
    /// </summary>
    public void Add(agx.Vec3 value) {
      agxSDKDotNetPINVOKE.Vec3StdVector_Add(swigCPtr, agx.Vec3.getCPtr(value));
    }

  }

}
