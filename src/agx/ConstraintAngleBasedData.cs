/*
 * Extends ElementaryConstraintData with an angle object and two direction vectors, all read from
 * native code. The public constructors create owned native objects, either empty or from an
 * attachment pair and an angle. Disposal deletes an owned object at this level before the base
 * releases its own handle. The getters return non-owning wrappers, so disposing a result frees
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class ConstraintAngleBasedData : ElementaryConstraintData {
    private HandleRef swigCPtr;

    internal ConstraintAngleBasedData(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.ConstraintAngleBasedData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ConstraintAngleBasedData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ConstraintAngleBasedData() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the inherited flag before the delete also tells base.Dispose not to delete
          // the same object again.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_ConstraintAngleBasedData(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ConstraintAngleBasedData() : this(agxDotNetPINVOKE.new_ConstraintAngleBasedData__SWIG_0(), true) {
    }

    public ConstraintAngleBasedData(AttachmentPair ap, SWIGTYPE_p_agx__Angle angle) : this(agxDotNetPINVOKE.new_ConstraintAngleBasedData__SWIG_1(AttachmentPair.getCPtr(ap), SWIGTYPE_p_agx__Angle.getCPtr(angle)), true) {
    }

    public SWIGTYPE_p_agx__Angle getAngle() {
      IntPtr cPtr = agxDotNetPINVOKE.ConstraintAngleBasedData_getAngle(swigCPtr);
      SWIGTYPE_p_agx__Angle ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Angle(cPtr, false);
      return ret;
    }

    public Vec3 getDir1() {
      // There is no zero-pointer check, unlike getAngle, so this always returns a Vec3 wrapper and
      // never null.
      Vec3 ret = new Vec3(agxDotNetPINVOKE.ConstraintAngleBasedData_getDir1(swigCPtr), false);
      return ret;
    }

    public Vec3 getDir2() {
      Vec3 ret = new Vec3(agxDotNetPINVOKE.ConstraintAngleBasedData_getDir2(swigCPtr), false);
      return ret;
    }

  }

}
