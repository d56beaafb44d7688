/*
 * Wraps a native step listener under EventListener and exposes four per-step calls, each
 * forwarding a double time to the native listener. These calls match the four step-trigger entries
 * on the native event manager in agxSDKDotNetPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class StepEventListener : EventListener {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the upcast pointer, which need not equal cPtr, so this class keeps cPtr
    /// for its own native calls.
    /// </summary>
    internal StepEventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.StepEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(StepEventListener obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public virtual void preCollide(double time) {
      agxSDKDotNetPINVOKE.StepEventListener_preCollide(swigCPtr, time);
    }

    public virtual void pre(double time) {
      agxSDKDotNetPINVOKE.StepEventListener_pre(swigCPtr, time);
    }

    public virtual void post(double time) {
      agxSDKDotNetPINVOKE.StepEventListener_post(swigCPtr, time);
    }

    public virtual void last(double time) {
      agxSDKDotNetPINVOKE.StepEventListener_last(swigCPtr, time);
    }

  }

}
