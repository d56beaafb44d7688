/*
 * Wraps a native friction model reached through the Referenced base. initialize forwards a contact
 * pointer, point index, time step and two RangeReal objects to native code and rethrows any
 * exception left pending there; getNLMCPCallback returns an opaque callback handle or null.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class FrictionModel : Referenced {
    private HandleRef swigCPtr;

    internal FrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.FrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(FrictionModel obj) {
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

    /// <summary>
    /// Members take the default values 0 to 3 in declared order, so inserting or reordering members
    /// changes their numbers.
    /// </summary>
    public enum SolveType {
      SPLIT,
      DIRECT,
      ITERATIVE,
      DIRECT_AND_ITERATIVE
    }

    /// <summary>
    /// The RangeReal arguments are passed by pointer, not copied; a null argument passes a zero
    /// pointer.
    /// </summary>
    public virtual void initialize(SWIGTYPE_p_agx__Physics__GeometryContactPtr geometryContact, uint pointIndex, double dt, RangeReal ret_boundU, RangeReal ret_boundV) {
      agxDotNetPINVOKE.FrictionModel_initialize(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryContactPtr.getCPtr(geometryContact), pointIndex, dt, RangeReal.getCPtr(ret_boundU), RangeReal.getCPtr(ret_boundV));
      // This check must follow the native call so that an error raised there surfaces as a managed
      // exception from this method.
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual SWIGTYPE_p_agx__NLMCPCallback getNLMCPCallback() {
      IntPtr cPtr = agxDotNetPINVOKE.FrictionModel_getNLMCPCallback(swigCPtr);
      // A zero pointer yields null. Otherwise the pointer is wrapped in an opaque handle that has
      // no Dispose and never frees the callback.
      SWIGTYPE_p_agx__NLMCPCallback ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__NLMCPCallback(cPtr, false);
      return ret;
    }

  }

}
