/*
 * Gives managed access to a native constraint with two degrees of freedom. Most getters take a DOF
 * value, cast it to an int and ask native code for that axis's controller, angle or speed; the
 * screw getter takes no axis. Controllers come back as non-owning wrappers, or as null for a zero
 * pointer. Construction and disposal follow the same pattern as Constraint1DOF: the base keeps the
 * upcast pointer, and an owned object makes Dispose throw.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Constraint2DOF : Constraint {
    private HandleRef swigCPtr;

    internal Constraint2DOF(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.Constraint2DOF_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Constraint2DOF obj) {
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
    /// Selects an axis. SECOND takes the implicit value 1, and each getter's cast passes these
    /// numbers through unchanged, so DOF.SECOND reaches native code as 1.
    /// </summary>
    public enum DOF {
      FIRST = 0,
      SECOND
    }

    /// <summary>
    /// Any int-backed DOF value, including one outside FIRST and SECOND, is forwarded without a
    /// check.
    /// </summary>
    public LockController getLock1D(Constraint2DOF.DOF dof) {
      IntPtr cPtr = agxDotNetPINVOKE.Constraint2DOF_getLock1D__SWIG_0(swigCPtr, (int)dof);
      LockController ret = (cPtr == IntPtr.Zero) ? null : new LockController(cPtr, false);
      return ret;
    }

    public TargetSpeedController getMotor1D(Constraint2DOF.DOF dof) {
      IntPtr cPtr = agxDotNetPINVOKE.Constraint2DOF_getMotor1D__SWIG_0(swigCPtr, (int)dof);
      TargetSpeedController ret = (cPtr == IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
      return ret;
    }

    public ElectricMotorController getElectricMotorController(Constraint2DOF.DOF dof) {
      IntPtr cPtr = agxDotNetPINVOKE.Constraint2DOF_getElectricMotorController__SWIG_0(swigCPtr, (int)dof);
      ElectricMotorController ret = (cPtr == IntPtr.Zero) ? null : new ElectricMotorController(cPtr, false);
      return ret;
    }

    public RangeController getRange1D(Constraint2DOF.DOF dof) {
      IntPtr cPtr = agxDotNetPINVOKE.Constraint2DOF_getRange1D__SWIG_0(swigCPtr, (int)dof);
      RangeController ret = (cPtr == IntPtr.Zero) ? null : new RangeController(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Takes no DOF argument, unlike the other controller getters, and wraps the result the same
    /// way.
    /// </summary>
    public ScrewController getScrew1D() {
      IntPtr cPtr = agxDotNetPINVOKE.Constraint2DOF_getScrew1D__SWIG_0(swigCPtr);
      ScrewController ret = (cPtr == IntPtr.Zero) ? null : new ScrewController(cPtr, false);
      return ret;
    }

    public double getAngle(Constraint2DOF.DOF dof) {
      double ret = agxDotNetPINVOKE.Constraint2DOF_getAngle(swigCPtr, (int)dof);
      return ret;
    }

    /// <summary>
    /// Returns a plain double for the given axis, so no wrapper or ownership is involved.
    /// </summary>
    public double getCurrentSpeed(Constraint2DOF.DOF dof) {
      double ret = agxDotNetPINVOKE.Constraint2DOF_getCurrentSpeed(swigCPtr, (int)dof);
      return ret;
    }

  }

}
