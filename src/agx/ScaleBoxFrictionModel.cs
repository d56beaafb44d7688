/*
 * Wraps a native friction model below FrictionModel that can be constructed with a SolveType and
 * overrides initialize and getNLMCPCallback. Both overrides forward this object's own swigCPtr, so
 * subclasses such as IterativeProjectedConeFriction reach the same native calls through it.
 * Dispose deletes an owned native object once, then clears the handle before FrictionModel's
 * Dispose runs.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class ScaleBoxFrictionModel : FrictionModel {
    private HandleRef swigCPtr;

    /// <summary>
    /// FrictionModel receives the pointer upcast to its own type, and this class keeps the original
    /// pointer for ScaleBoxFrictionModel calls.
    /// </summary>
    internal ScaleBoxFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.ScaleBoxFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ScaleBoxFrictionModel obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ScaleBoxFrictionModel() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_ScaleBoxFrictionModel(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The SolveType is sent as its integer value. The parameterless overload uses a separate
    /// native constructor that takes no solve type.
    /// </summary>
    public ScaleBoxFrictionModel(FrictionModel.SolveType solveType) : this(agxDotNetPINVOKE.new_ScaleBoxFrictionModel__SWIG_0((int)solveType), true) {
    }

    public ScaleBoxFrictionModel() : this(agxDotNetPINVOKE.new_ScaleBoxFrictionModel__SWIG_1(), true) {
    }

    public override void initialize(SWIGTYPE_p_agx__Physics__GeometryContactPtr geometryContact, uint pointIndex, double dt, RangeReal ret_boundU, RangeReal ret_boundV) {
      // The two RangeReal arguments are passed as pointers to existing native objects, so the
      // native call can write bounds into them rather than return new ones. A pending native
      // exception is rethrown afterwards.
      agxDotNetPINVOKE.ScaleBoxFrictionModel_initialize(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryContactPtr.getCPtr(geometryContact), pointIndex, dt, RangeReal.getCPtr(ret_boundU), RangeReal.getCPtr(ret_boundV));
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public override SWIGTYPE_p_agx__NLMCPCallback getNLMCPCallback() {
      IntPtr cPtr = agxDotNetPINVOKE.ScaleBoxFrictionModel_getNLMCPCallback(swigCPtr);
      // A zero pointer becomes null, and any other pointer is wrapped without ownership, so
      // disposing the result leaves the native callback alive.
      SWIGTYPE_p_agx__NLMCPCallback ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__NLMCPCallback(cPtr, false);
      return ret;
    }

  }

}
