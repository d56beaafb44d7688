/*
 * Wraps a native SensorOperation built with an optional name and file path. It receives particle
 * contacts through triggerParticleEvent and exposes helpers for a file name, a date stamp and the
 * stored file path. All work happens in native code. This wrapper forwards arguments, rethrows
 * native errors after calls that take strings or contact data, and owns its native object until
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class ParticleContactDumper : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and this level keeps the original for its own forwarding
  /// calls.
  /// </summary>
  internal ParticleContactDumper(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.ParticleContactDumper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal new static HandleRef getCPtr(ParticleContactDumper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParticleContactDumper() {
    Dispose();
  }

  /// <summary>
  /// Same release order as the other wrappers: clear ownership, delete if owned, zero the handle,
  /// suppress finalization, then chain to the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_ParticleContactDumper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Three native overloads back the constructors. Only the two that take strings check for a
  /// pending native exception.
  /// </summary>
  public ParticleContactDumper(string name) : this(agxModelDotNetPINVOKE.new_ParticleContactDumper__SWIG_0(name), true) {
        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper() : this(agxModelDotNetPINVOKE.new_ParticleContactDumper__SWIG_1(), true) {
  }

  public ParticleContactDumper(string name, string filepath) : this(agxModelDotNetPINVOKE.new_ParticleContactDumper__SWIG_2(name, filepath), true) {
        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any error the native side raises for the given path surfaces here as a .NET exception.
  /// </summary>
  public void createFileName(string filePath) {
    agxModelDotNetPINVOKE.ParticleContactDumper_createFileName(swigCPtr, filePath);
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string is marshalled back from native code; no formatting is added on this side.
  /// </summary>
  public string generateDateStamp() {
    string ret = agxModelDotNetPINVOKE.ParticleContactDumper_generateDateStamp(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each argument is converted to its native pointer before the call, and a native error is
  /// rethrown afterwards.
  /// </summary>
  public override void triggerParticleEvent(double t, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxModelDotNetPINVOKE.ParticleContactDumper_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Name wrapper is created with ownership false, marking it as not owning the native path.
  /// </summary>
  public agx.Name getFilePath() {
    agx.Name ret = new agx.Name(agxModelDotNetPINVOKE.ParticleContactDumper_getFilePath(swigCPtr), false);
    return ret;
  }

}

}
