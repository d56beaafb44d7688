/*
 * Wraps a native record built from an attachment pair and gives read access to its attachments,
 * separation and anchor positions. When created through a public constructor it owns its native
 * object and deletes it on Dispose or finalization. ConstraintAngleBasedData builds on this class
 * and shares its ownership flag. Getters return non-owning wrappers, and index arguments go to
 * native code unchecked.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class ElementaryConstraintData : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Protected so a subclass can clear it before this class's Dispose runs, which keeps a shared
    /// native object from being deleted twice.
    /// </summary>
    protected bool swigCMemOwn;

    internal ElementaryConstraintData(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ElementaryConstraintData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// For undisposed wrappers this calls the virtual Dispose, so a subclass's cleanup runs first
    /// and then reaches this class through base.Dispose.
    /// </summary>
    ~ElementaryConstraintData() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The flag is cleared just before the delete, so a second call, from the finalizer or
            // from a subclass, skips it.
            agxDotNetPINVOKE.delete_ElementaryConstraintData(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public ElementaryConstraintData() : this(agxDotNetPINVOKE.new_ElementaryConstraintData__SWIG_0(), true) {
    }

    public ElementaryConstraintData(AttachmentPair ap) : this(agxDotNetPINVOKE.new_ElementaryConstraintData__SWIG_1(AttachmentPair.getCPtr(ap)), true) {
    }

    /// <summary>
    /// Forwards the pair to native code; getCPtr turns a null pair into a zero pointer.
    /// </summary>
    public void set(AttachmentPair ap) {
      agxDotNetPINVOKE.ElementaryConstraintData_set(swigCPtr, AttachmentPair.getCPtr(ap));
    }

    public AttachmentPair getAttachmentPair() {
      IntPtr cPtr = agxDotNetPINVOKE.ElementaryConstraintData_getAttachmentPair(swigCPtr);
      AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
      return ret;
    }

    /// <summary>
    /// The index is passed as is with no bounds check, and a zero pointer from native code becomes
    /// null.
    /// </summary>
    public Attachment getAttachment(uint index) {
      IntPtr cPtr = agxDotNetPINVOKE.ElementaryConstraintData_getAttachment(swigCPtr, index);
      Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
      return ret;
    }

    public Vec3 getSeparation() {
      // There is no zero-pointer check, so this always returns a non-owning Vec3 wrapper.
      Vec3 ret = new Vec3(agxDotNetPINVOKE.ElementaryConstraintData_getSeparation(swigCPtr), false);
      return ret;
    }

    public Vec3 getCmToAnchorPosition(uint index) {
      Vec3 ret = new Vec3(agxDotNetPINVOKE.ElementaryConstraintData_getCmToAnchorPosition(swigCPtr, index), false);
      return ret;
    }

    /// <summary>
    /// Takes the same index as getCmToAnchorPosition and likewise returns a non-owning Vec3 without
    /// a null check.
    /// </summary>
    public Vec3 getWorldToAnchorPosition(uint index) {
      Vec3 ret = new Vec3(agxDotNetPINVOKE.ElementaryConstraintData_getWorldToAnchorPosition(swigCPtr, index), false);
      return ret;
    }

  }

}
