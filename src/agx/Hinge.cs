/*
 * Wraps a native hinge constraint for .NET. Every public constructor gets a native pointer from
 * agxDotNetPINVOKE and passes it, with ownership set to true, to the internal constructor. That
 * constructor hands an upcast pointer to Constraint1DOF and keeps the original pointer in
 * swigCPtr. Instance methods forward swigCPtr to native calls. Dispose, called directly or from
 * the finalizer, deletes an owned native object before passing on to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Hinge : Constraint1DOF {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class gets the pointer converted to its own type, while this class keeps the
    /// unconverted pointer for calls that expect a Hinge.
    /// </summary>
    internal Hinge(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.Hinge_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Hinge obj) {
      // A null wrapper becomes a zero handle, so the native side receives a null pointer instead
      // of this method throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Hinge() {
      Dispose();
    }

    /// <summary>
    /// A second call finds a zero handle and skips the delete, but SuppressFinalize and
    /// base.Dispose still run. The ownership flag is inherited, so clearing it here is visible to
    /// the base class's Dispose.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_Hinge(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public Hinge() : this(agxDotNetPINVOKE.new_Hinge__SWIG_0(), true) {
    }

    public Hinge(HingeFrame hf, RigidBody rb1, RigidBody rb2) : this(agxDotNetPINVOKE.new_Hinge__SWIG_1(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
      // Only the HingeFrame constructors check for a native exception stored during construction.
      // The Frame-based constructors below do not.
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public Hinge(HingeFrame hf, RigidBody rb1) : this(agxDotNetPINVOKE.new_Hinge__SWIG_2(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1)), true) {
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public Hinge(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxDotNetPINVOKE.new_Hinge__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    }

    public Hinge(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxDotNetPINVOKE.new_Hinge__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    }

    public Hinge(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxDotNetPINVOKE.new_Hinge__SWIG_5(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    }

    public bool addRigidBody(RigidBody rb, Frame rbAttachmentFrame) {
      bool ret = agxDotNetPINVOKE.Hinge_addRigidBody(swigCPtr, RigidBody.getCPtr(rb), Frame.getCPtr(rbAttachmentFrame));
      return ret;
    }

    public override int getNumDOF() {
      int ret = agxDotNetPINVOKE.Hinge_getNumDOF(swigCPtr);
      return ret;
    }

    /// <summary>
    /// NUM_DOF is 5, one past ROTATIONAL_2, which equals the count of the five entries valued 0 to
    /// 4. ALL_DOF at -1 lies outside that range.
    /// </summary>
    public enum DOF {
      ALL_DOF = -1,
      TRANSLATIONAL_1 = 0,
      TRANSLATIONAL_2 = 1,
      TRANSLATIONAL_3 = 2,
      ROTATIONAL_1 = 3,
      ROTATIONAL_2 = 4,
      NUM_DOF = 5,
    }

  }

}
