/*
 * Wraps a native differential lock connector derived from RotationalConnector, adding only a
 * public constructor that creates and owns the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
  using System;
  using System.Runtime.InteropServices;
  
  public class DifferentialLockConnector : RotationalConnector {
    private HandleRef swigCPtr;

    internal DifferentialLockConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.DifferentialLockConnector_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(DifferentialLockConnector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
  public override void Dispose() {
    lock(this) {
      // The handle is zeroed only on the non-owning path; the owning path throws with the handle
      // still set and ownership now cleared, so a later call finishes the disposal through the
      // base classes.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DifferentialLockConnector() : this(agxModelDotNetPINVOKE.new_DifferentialLockConnector(), true) {
  }

}
}
