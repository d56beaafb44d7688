/*
 * Owns a native vector of contact pointers, created by the public constructor, filled through Add
 * and freed by Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

  public class GeometryContactPtrVector : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal GeometryContactPtrVector(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(GeometryContactPtrVector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~GeometryContactPtrVector() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agx.agxDotNetPINVOKE.delete_GeometryContactPtrVector(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public GeometryContactPtrVector() : this(agx.agxDotNetPINVOKE.new_GeometryContactPtrVector(), true) {
    }

    /// <summary>
    /// Passes only the contact's pointer; the contact wrapper keeps its ownership flag, so
    /// disposing it still runs delete_GeometryContact. A null contact arrives as a zero pointer.
    /// </summary>
    public void Add(GeometryContact contact) {
      agx.agxDotNetPINVOKE.GeometryContactPtrVector_Add(swigCPtr, GeometryContact.getCPtr(contact));
    }

  }

}
