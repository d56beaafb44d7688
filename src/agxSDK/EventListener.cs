/*
 * Wraps a native event listener whose methods forward straight through agxSDKDotNetPINVOKE with
 * the stored handle. Construction passes an upcast pointer to agx.Referenced, and Dispose releases
 * this level's handle before the base one.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class EventListener : agx.Referenced {
    private HandleRef swigCPtr;

    internal EventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.EventListener_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null listener yields a zero handle, so the native call receives a null pointer instead of
    /// the managed code throwing.
    /// </summary>
    internal static HandleRef getCPtr(EventListener obj) {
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

    public virtual void addNotification() {
      agxSDKDotNetPINVOKE.EventListener_addNotification(swigCPtr);
    }

    public virtual void removeNotification() {
      agxSDKDotNetPINVOKE.EventListener_removeNotification(swigCPtr);
    }

    public void setName(string name) {
      agxSDKDotNetPINVOKE.EventListener_setName(swigCPtr, name);
    }

    /// <summary>
    /// The marshaller copies the native text into a new managed string, so later native renames do
    /// not change the value returned here.
    /// </summary>
    public string getName() {
      string ret = agxSDKDotNetPINVOKE.EventListener_getName(swigCPtr);
      return ret;
    }

  }

}
