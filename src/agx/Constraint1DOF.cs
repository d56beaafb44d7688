/*
 * Gives managed access to a native constraint with one degree of freedom. Each getter asks native
 * code for one of its controllers, or for its current angle or speed. Controller getters return
 * null for a zero pointer and otherwise a non-owning wrapper, so disposing the result leaves the
 * controller in place. The class is layered on Constraint: the base handle receives the upcast
 * pointer, while this class keeps the original.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Constraint1DOF : Constraint {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted to its own type, which can differ from cPtr, so each
    /// level keeps the pointer that its own native calls expect.
    /// </summary>
    internal Constraint1DOF(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.Constraint1DOF_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Constraint1DOF obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // An owned object can't be deleted from here. The flag is cleared and
          // MethodAccessException is thrown, which also skips SuppressFinalize and base.Dispose.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        // Passes on to the base, so the base's own handle is released as well; the base still
        // checks the shared ownership flag itself.
        base.Dispose();
      }
    }

    public LockController getLock1D() {
      IntPtr cPtr = agxDotNetPINVOKE.Constraint1DOF_getLock1D__SWIG_0(swigCPtr);
      LockController ret = (cPtr == IntPtr.Zero) ? null : new LockController(cPtr, false);
      return ret;
    }

    public TargetSpeedController getMotor1D() {
      IntPtr cPtr = agxDotNetPINVOKE.Constraint1DOF_getMotor1D__SWIG_0(swigCPtr);
      TargetSpeedController ret = (cPtr == IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
      return ret;
    }

    public ElectricMotorController getElectricMotorController() {
      IntPtr cPtr = agxDotNetPINVOKE.Constraint1DOF_getElectricMotorController__SWIG_0(swigCPtr);
      ElectricMotorController ret = (cPtr == IntPtr.Zero) ? null : new ElectricMotorController(cPtr, false);
      return ret;
    }

    public RangeController getRange1D() {
      IntPtr cPtr = agxDotNetPINVOKE.Constraint1DOF_getRange1D__SWIG_0(swigCPtr);
      RangeController ret = (cPtr == IntPtr.Zero) ? null : new RangeController(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Returns a plain double read through native code, so no wrapper or ownership is involved.
    /// </summary>
    public double getAngle() {
      double ret = agxDotNetPINVOKE.Constraint1DOF_getAngle(swigCPtr);
      return ret;
    }

    public double getCurrentSpeed() {
      double ret = agxDotNetPINVOKE.Constraint1DOF_getCurrentSpeed(swigCPtr);
      return ret;
    }

  }

}
