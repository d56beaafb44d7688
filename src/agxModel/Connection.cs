/*
 * Wraps a native connection object for managed code: the public constructor creates one from a
 * PhysicalDimension and owns it, and most methods pass the stored native handle, plus the handles
 * of any Connection or Connector arguments, to a matching native function and return its result
 * unchanged. Native pointers coming back are wrapped in new non-owning Connector or
 * PhysicalDimension objects, or become null when zero.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
  using System;
  using System.Runtime.InteropServices;
  
  public class Connection : agx.Referenced {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted to its own type, while this class keeps the original
    /// one for its own native calls.
    /// </summary>
    internal Connection(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.Connection_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(Connection obj) {
      // A null argument becomes a zero handle, so native calls receive a null pointer instead of
      // failing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
  public override void Dispose() {
    lock(this) {
      // An owning wrapper clears the ownership flag and then throws, leaving the handle set, so a
      // second Dispose call skips this branch, zeroes the handle and reaches the base.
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

  public Connection( PhysicalDimension dimension ) : this(agxModelDotNetPINVOKE.new_Connection(PhysicalDimension.getCPtr(dimension)), true) {
    
  }

  public bool connect(Connection output, Connector connector) {
    bool ret = agxModelDotNetPINVOKE.Connection_connect(swigCPtr, Connection.getCPtr(output), Connector.getCPtr(connector));
    return ret;
  }

  public bool disconnect() {
    bool ret = agxModelDotNetPINVOKE.Connection_disconnect(swigCPtr);
    return ret;
  }

  public bool initialized() {
    bool ret = agxModelDotNetPINVOKE.Connection_initialized(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelDotNetPINVOKE.Connection_isValid(swigCPtr);
    return ret;
  }

  public Connector getConnector() {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connection_getConnector__SWIG_0(swigCPtr);
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    return ret;
  }

  public PhysicalDimension getDimension() {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connection_getDimension__SWIG_0(swigCPtr);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    return ret;
  }

  public bool setConnector(Connector connector) {
    bool ret = agxModelDotNetPINVOKE.Connection_setConnector(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public virtual void clear() {
    agxModelDotNetPINVOKE.Connection_clear(swigCPtr);
  }
}
}
