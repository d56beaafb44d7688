/*
 * Holds a native simulation through a HandleRef and may or may not own it. The public constructor
 * creates one and owns it, and Dispose, also reached from the finalizer, deletes it only when
 * owned.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class Simulation : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Simulation(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Simulation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Simulation() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete so that a second Dispose cannot delete the
            // object twice.
            swigCMemOwn = false;
            agxSDKDotNetPINVOKE.delete_Simulation(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public Simulation() : this(agxSDKDotNetPINVOKE.new_Simulation(), true) {
    }

  }

}
