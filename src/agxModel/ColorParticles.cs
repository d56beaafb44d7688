/*
 * Wraps a native SensorOperation configured with a name, a color vector and a mix-colors flag.
 * Particle contacts reach it through triggerParticleEvent, which converts every argument to its
 * native pointer and forwards it. Each constructor calls a distinct native overload, so any
 * omitted value is left to the native side. The wrapper owns its native object until Dispose,
 * which runs from the finalizer if it is not called directly.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class ColorParticles : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// SensorOperation gets the upcast pointer while this level keeps the original, giving each level
  /// its own handle.
  /// </summary>
  internal ColorParticles(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.ColorParticles_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal new static HandleRef getCPtr(ColorParticles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ColorParticles() {
    Dispose();
  }

  /// <summary>
  /// Releases this level's handle first and deletes the native object only while owned, then lets
  /// the base release its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_ColorParticles(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ColorParticles(string name, agx.Vec3 color, bool mixColors) : this(agxModelDotNetPINVOKE.new_ColorParticles__SWIG_0(name, agx.Vec3.getCPtr(color), mixColors), true) {
        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorParticles(string name, agx.Vec3 color) : this(agxModelDotNetPINVOKE.new_ColorParticles__SWIG_1(name, agx.Vec3.getCPtr(color)), true) {
        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorParticles(string name) : this(agxModelDotNetPINVOKE.new_ColorParticles__SWIG_2(name), true) {
        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other constructors, this one passes no arguments and makes no pending-exception
  /// check.
  /// </summary>
  public ColorParticles() : this(agxModelDotNetPINVOKE.new_ColorParticles__SWIG_3(), true) {
  }

  /// <summary>
  /// An exception raised in native code during the call is stored there and rethrown here once the
  /// call returns.
  /// </summary>
  public override void triggerParticleEvent(double t, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxModelDotNetPINVOKE.ColorParticles_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMixColors() {
    bool ret = agxModelDotNetPINVOKE.ColorParticles_getEnableMixColors(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The flag is passed straight to native code with no error check afterwards.
  /// </summary>
  public void setEnableMixColors(bool mixColors) {
    agxModelDotNetPINVOKE.ColorParticles_setEnableMixColors(swigCPtr, mixColors);
  }

  /// <summary>
  /// The Vec3 is constructed with ownership false, marking it as not owning the native color.
  /// </summary>
  public agx.Vec3 getColor() {
    agx.Vec3 ret = new agx.Vec3(agxModelDotNetPINVOKE.ColorParticles_getColor(swigCPtr), false);
    return ret;
  }

}

}
