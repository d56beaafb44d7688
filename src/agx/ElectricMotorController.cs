/*
 * Reaches a native motor controller through the Referenced base, which is given the upcast
 * pointer. Disposing a non-owning wrapper zeroes this handle and the base's; an owning wrapper
 * throws instead.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class ElectricMotorController : Referenced {
    private HandleRef swigCPtr;

    internal ElectricMotorController(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.ElectricMotorController_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ElectricMotorController obj) {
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
        // The base is disposed last, after this class's own handle is already zeroed.
        base.Dispose();
      }
    }

  }

}
