/*
 * Wraps a native Hooke joint constraint between one or two rigid bodies, built from a
 * HookeJointFrame. Every call forwards through P/Invoke using swigCPtr, while the base Constraint
 * keeps its own upcast handle to the same native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class HookeJoint : Constraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this level keeps the original one, so each class
  /// level addresses the object through its own handle.
  /// </summary>
  internal HookeJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.HookeJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal new static HandleRef getCPtr(HookeJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When the wrapper owns the joint, Dispose clears the ownership flag and then throws
  /// MethodAccessException, so the handle stays set and base.Dispose is not reached on that call. A
  /// later call finds the flag false, zeroes the handle and chains to the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HookeJoint(HookeJointFrame bf, RigidBody rb1, RigidBody rb2) : this(agxDotNetPINVOKE.new_HookeJoint__SWIG_0(HookeJointFrame.getCPtr(bf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
        if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public HookeJoint(HookeJointFrame bf, RigidBody rb1) : this(agxDotNetPINVOKE.new_HookeJoint__SWIG_1(HookeJointFrame.getCPtr(bf), RigidBody.getCPtr(rb1)), true) {
        if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = agxDotNetPINVOKE.HookeJoint_getNumDOF(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Translational indices run from 0 to 2 and the rotational one is 3, so NUM_DOF evaluates to 4.
  /// ALL_DOF is -1, outside that range.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    TRANSLATIONAL_1 = 0,
    TRANSLATIONAL_2,
    TRANSLATIONAL_3,
    ROTATIONAL_1,
    NUM_DOF
  };

}

}
