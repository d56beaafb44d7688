/*
 * Wraps a native action linked to a particle emitter. It follows the same owning-handle pattern as
 * the other wrappers: the public constructor creates and owns the native object, and
 * getParticleEmitter hands out a non-owning view.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

/** Action for controlling the ParticleEmitter.
 */
public class ParticleEmitterAction : agxControl.Action {
  private HandleRef swigCPtr;

  internal ParticleEmitterAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.ParticleEmitterAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParticleEmitterAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParticleEmitterAction() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native action only when it is owned, and only once. Later calls see a zero handle
  /// and skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_ParticleEmitterAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public agx.ParticleEmitter getParticleEmitter() {
    IntPtr cPtr = agxControlDotNetPINVOKE.ParticleEmitterAction_getParticleEmitter(swigCPtr);
    // A zero native pointer maps to null. Otherwise a new wrapper is built with the ownership flag
    // false, so each call returns a distinct object.
    agx.ParticleEmitter ret = (cPtr == IntPtr.Zero) ? null : new agx.ParticleEmitter(cPtr, false);
    return ret;
  }

  public ParticleEmitterAction() : this(agxControlDotNetPINVOKE.new_ParticleEmitterAction(), true) {
  }

}

}
