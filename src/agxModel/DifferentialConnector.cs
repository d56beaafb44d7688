/*
 * Wraps a native differential connector as a RotationalConnector subtype; the public constructor
 * creates the native object and marks the wrapper as its owner.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
  using System;
  using System.Runtime.InteropServices;
  
  public class DifferentialConnector : RotationalConnector {
    private HandleRef swigCPtr;

    internal DifferentialConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.DifferentialConnector_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(DifferentialConnector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Because the public constructor sets ownership, disposing such an instance clears the
        // flag and throws here before RotationalConnector's Dispose can delete the native object.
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

  public DifferentialConnector() : this(agxModelDotNetPINVOKE.new_DifferentialConnector(), true) {
  }
}
}
