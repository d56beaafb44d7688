/*
 * Creates and owns a native rigid body through the agxObject base. Dispose or the finalizer
 * deletes it once, then disposes the base with ownership already cleared.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class RigidBody : agxObject {
    private HandleRef swigCPtr;

    internal RigidBody(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.RigidBody_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(RigidBody obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RigidBody() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The flag is cleared before this delete so the base, disposed afterwards, does not
            // act on the same object.
            agxDotNetPINVOKE.delete_RigidBody(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a new native body and takes ownership.
    /// </summary>
    public RigidBody() : this(agxDotNetPINVOKE.new_RigidBody(), true) {
    }

  }

}
