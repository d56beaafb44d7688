/*
 * Wraps a native friction model derived from ScaleBoxFrictionModel that adds only construction and
 * disposal. Calls to initialize and getNLMCPCallback therefore go through the base wrapper, using
 * its upcast handle to the same native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class IterativeProjectedConeFriction : ScaleBoxFrictionModel {
    private HandleRef swigCPtr;

    internal IterativeProjectedConeFriction(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.IterativeProjectedConeFriction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(IterativeProjectedConeFriction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IterativeProjectedConeFriction() {
      Dispose();
    }

    /// <summary>
    /// Clearing the inherited ownership flag before base.Dispose stops the base wrapper from
    /// deleting the same native object a second time through its upcast handle.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_IterativeProjectedConeFriction(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The SolveType is passed as its integer value. The parameterless overload calls a separate
    /// native constructor that takes no solve type.
    /// </summary>
    public IterativeProjectedConeFriction(FrictionModel.SolveType solveType) : this(agxDotNetPINVOKE.new_IterativeProjectedConeFriction__SWIG_0((int)solveType), true) {
    }

    public IterativeProjectedConeFriction() : this(agxDotNetPINVOKE.new_IterativeProjectedConeFriction__SWIG_1(), true) {
    }

  }

}
