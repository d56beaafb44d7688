/*
 * Holds a native simulation controller by handle and owns it when built through the public
 * constructor. Dispose, called directly or by the finalizer, deletes it at most once and zeroes
 * the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class SimulationController : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal SimulationController(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      // HandleRef keeps the wrapper reachable for the length of each native call, so the finalizer
      // cannot run during a call.
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SimulationController obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SimulationController() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxSDKDotNetPINVOKE.delete_SimulationController(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public SimulationController() : this(agxSDKDotNetPINVOKE.new_SimulationController(), true) {
    }

  }

}
