/*
 * Declares the agxDotNetNative entry points used by the agxControl wrappers. Each wrapper passes
 * its HandleRef as the first argument, constructors receive raw IntPtr results to wrap, and the
 * static constructor runs agx's registration before any entry point here is used. Entry names
 * follow one pattern: new_ creates, delete_ frees, SWIGUpcast converts a derived pointer to its
 * base, and __SWIG_n suffixes separate native overloads with different argument lists. Getters
 * that return IntPtr leave wrapping, ownership and the zero check to the managed caller.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

internal class agxControlDotNetPINVOKE {

  /// <summary>
  /// Nested so agxControl code can refer to the pending-exception type through this class; it adds
  /// nothing to the agx base type.
  /// </summary>
  public class SWIGPendingException : agx.agxDotNetPINVOKE.SWIGPendingException {
  }

  /// <summary>
  /// C# runs a static constructor before the first access to any static member, so registration
  /// precedes every native call declared below.
  /// </summary>
  static agxControlDotNetPINVOKE() {
    agx.agxDotNetPINVOKE.SWIGRegister();
  }

  /// <summary>
  /// SWIGUpcast entries take a raw IntPtr rather than a HandleRef because they run inside
  /// constructor initializers, before the wrapper's own handle exists; the result is passed to the
  /// base class.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_Action_SWIGUpcast")]
  public static extern IntPtr Action_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The result becomes the Action pointer, which Action's constructor converts again for
  /// agx.Referenced, so one ConstraintAction passes through two upcasts.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ConstraintAction_SWIGUpcast")]
  public static extern IntPtr ConstraintAction_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Both handles go straight to native code; a null constraint arrives as a zero pointer via
  /// getCPtr.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ConstraintAction_setConstraint")]
  public static extern void ConstraintAction_setConstraint(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer; ConstraintAction wraps it without ownership or returns null for zero.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ConstraintAction_getConstraint")]
  public static extern IntPtr ConstraintAction_getConstraint(HandleRef jarg1);

  /// <summary>
  /// ParticleContactDumper has its own upcast and delete, so its wrapper can own and free the
  /// native object.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ParticleContactDumper_SWIGUpcast")]
  public static extern IntPtr ParticleContactDumper_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// A delete_ entry frees the native object; the Dispose pattern calls one only while the wrapper
  /// owns the object, then zeroes the handle so it runs once.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_delete_ParticleContactDumper")]
  public static extern void delete_ParticleContactDumper(HandleRef jarg1);

  /// <summary>
  /// Four constructor overloads: one string, none, two strings plus an unsigned integer, and two
  /// strings; these string arguments use default marshaling, unlike the byte[] taken by other
  /// entries.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_ParticleContactDumper__SWIG_0")]
  public static extern IntPtr new_ParticleContactDumper__SWIG_0(string jarg1);

  /// <summary>
  /// Overloads map to distinct exported symbols because exported C names cannot be overloaded; the
  /// managed caller picks the one matching its arguments.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_ParticleContactDumper__SWIG_1")]
  public static extern IntPtr new_ParticleContactDumper__SWIG_1();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_ParticleContactDumper__SWIG_2")]
  public static extern IntPtr new_ParticleContactDumper__SWIG_2(string jarg1, string jarg2, uint jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_ParticleContactDumper__SWIG_3")]
  public static extern IntPtr new_ParticleContactDumper__SWIG_3(string jarg1, string jarg2);

  /// <summary>
  /// createFileName takes a managed string, while generateDateStamp and getFilePath return raw
  /// IntPtr values rather than strings, so conversion is left to the caller.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ParticleContactDumper_createFileName")]
  public static extern void ParticleContactDumper_createFileName(HandleRef jarg1, string jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ParticleContactDumper_generateDateStamp")]
  public static extern IntPtr ParticleContactDumper_generateDateStamp(HandleRef jarg1);

  /// <summary>
  /// The particle triggers take the receiver, a double and five more handles; the same shape recurs
  /// for RemoveParticles, ReplaceParticleMaterialOperation and SetVelocityOperation.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ParticleContactDumper_triggerParticleEvent")]
  public static extern void ParticleContactDumper_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ParticleContactDumper_getFilePath")]
  public static extern IntPtr ParticleContactDumper_getFilePath(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ParticleContactDumper_update")]
  public static extern void ParticleContactDumper_update(HandleRef jarg1, double jarg2);

  /// <summary>
  /// getParticleEmitter returns a raw pointer; wrapping it, and with what ownership, is decided by
  /// the caller.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ParticleEmitterAction_SWIGUpcast")]
  public static extern IntPtr ParticleEmitterAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_delete_ParticleEmitterAction")]
  public static extern void delete_ParticleEmitterAction(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ParticleEmitterAction_getParticleEmitter")]
  public static extern IntPtr ParticleEmitterAction_getParticleEmitter(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_ParticleEmitterAction")]
  public static extern IntPtr new_ParticleEmitterAction();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_RemoveParticles_SWIGUpcast")]
  public static extern IntPtr RemoveParticles_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_delete_RemoveParticles")]
  public static extern void delete_RemoveParticles(HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 constructor takes a string and __SWIG_1 none; the same pairing is used by the
  /// other operations below.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_RemoveParticles__SWIG_0")]
  public static extern IntPtr new_RemoveParticles__SWIG_0(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_RemoveParticles__SWIG_1")]
  public static extern IntPtr new_RemoveParticles__SWIG_1();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_RemoveParticles_triggerParticleEvent")]
  public static extern void RemoveParticles_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_RemoveRigidBody_SWIGUpcast")]
  public static extern IntPtr RemoveRigidBody_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// RemoveRigidBody constructors mirror RemoveParticles: a string or nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_RemoveRigidBody__SWIG_0")]
  public static extern IntPtr new_RemoveRigidBody__SWIG_0(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_RemoveRigidBody__SWIG_1")]
  public static extern IntPtr new_RemoveRigidBody__SWIG_1();

  /// <summary>
  /// This trigger takes a double and three handles, two fewer than the particle triggers.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_RemoveRigidBody_triggerEvent")]
  public static extern void RemoveRigidBody_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ReplaceParticleMaterialOperation_SWIGUpcast")]
  public static extern IntPtr ReplaceParticleMaterialOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_delete_ReplaceParticleMaterialOperation")]
  public static extern void delete_ReplaceParticleMaterialOperation(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_ReplaceParticleMaterialOperation__SWIG_0")]
  public static extern IntPtr new_ReplaceParticleMaterialOperation__SWIG_0(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_ReplaceParticleMaterialOperation__SWIG_1")]
  public static extern IntPtr new_ReplaceParticleMaterialOperation__SWIG_1();

  /// <summary>
  /// __SWIG_2 takes two strings, one more than __SWIG_0.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_ReplaceParticleMaterialOperation__SWIG_2")]
  public static extern IntPtr new_ReplaceParticleMaterialOperation__SWIG_2(string jarg1, string jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ReplaceParticleMaterialOperation_triggerParticleEvent")]
  public static extern void ReplaceParticleMaterialOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// The material name goes in as byte[] but comes back as a marshaled string, so the two
  /// directions use different conversions.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ReplaceParticleMaterialOperation_setMaterialName")]
  public static extern void ReplaceParticleMaterialOperation_setMaterialName(HandleRef jarg1, byte[] jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_ReplaceParticleMaterialOperation_getMaterialName")]
  public static extern string ReplaceParticleMaterialOperation_getMaterialName(HandleRef jarg1);

  /// <summary>
  /// SecondaryConstraintAction exposes get and set of its constraint like ConstraintAction, but
  /// through its own entries on its own pointer type.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SecondaryConstraintAction_SWIGUpcast")]
  public static extern IntPtr SecondaryConstraintAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_delete_SecondaryConstraintAction")]
  public static extern void delete_SecondaryConstraintAction(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SecondaryConstraintAction_getConstraint")]
  public static extern IntPtr SecondaryConstraintAction_getConstraint(HandleRef jarg1);

  /// <summary>
  /// The constructor takes no arguments and returns the raw pointer for the wrapper to own.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_SecondaryConstraintAction")]
  public static extern IntPtr new_SecondaryConstraintAction();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SecondaryConstraintAction_setConstraint")]
  public static extern void SecondaryConstraintAction_setConstraint(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetComplianceConstraintAction, SetDampingConstraintAction and SetEnableConstraintAction share
  /// one shape: upcast, delete, a getter, a setter, getTypedImplementation and a constructor.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetComplianceConstraintAction_SWIGUpcast")]
  public static extern IntPtr SetComplianceConstraintAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_delete_SetComplianceConstraintAction")]
  public static extern void delete_SetComplianceConstraintAction(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetComplianceConstraintAction_getCompliance")]
  public static extern double SetComplianceConstraintAction_getCompliance(HandleRef jarg1);

  /// <summary>
  /// The __SWIG_1 setter adds an int after the double value; __SWIG_0 is the same call without it.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetComplianceConstraintAction_setCompliance__SWIG_0")]
  public static extern void SetComplianceConstraintAction_setCompliance__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetComplianceConstraintAction_setCompliance__SWIG_1")]
  public static extern void SetComplianceConstraintAction_setCompliance__SWIG_1(HandleRef jarg1, double jarg2, int jarg3);

  /// <summary>
  /// getTypedImplementation returns an untyped IntPtr; the caller decides which wrapper, if any,
  /// receives it.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetComplianceConstraintAction_getTypedImplementation__SWIG_0")]
  public static extern IntPtr SetComplianceConstraintAction_getTypedImplementation__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// As with the other new_ entries, the returned pointer is what a wrapper's internal constructor
  /// stores and upcasts.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_SetComplianceConstraintAction")]
  public static extern IntPtr new_SetComplianceConstraintAction();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetDampingConstraintAction_SWIGUpcast")]
  public static extern IntPtr SetDampingConstraintAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_delete_SetDampingConstraintAction")]
  public static extern void delete_SetDampingConstraintAction(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetDampingConstraintAction_getDamping")]
  public static extern double SetDampingConstraintAction_getDamping(HandleRef jarg1);

  /// <summary>
  /// Same value-then-optional-int pairing as the compliance setters.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetDampingConstraintAction_setDamping__SWIG_0")]
  public static extern void SetDampingConstraintAction_setDamping__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetDampingConstraintAction_setDamping__SWIG_1")]
  public static extern void SetDampingConstraintAction_setDamping__SWIG_1(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetDampingConstraintAction_getTypedImplementation__SWIG_0")]
  public static extern IntPtr SetDampingConstraintAction_getTypedImplementation__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_SetDampingConstraintAction")]
  public static extern IntPtr new_SetDampingConstraintAction();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetEnableConstraintAction_SWIGUpcast")]
  public static extern IntPtr SetEnableConstraintAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_delete_SetEnableConstraintAction")]
  public static extern void delete_SetEnableConstraintAction(HandleRef jarg1);

  /// <summary>
  /// bool crosses with default marshaling, a 4-byte integer on the native side.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetEnableConstraintAction_getEnabling")]
  public static extern bool SetEnableConstraintAction_getEnabling(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetEnableConstraintAction_setEnabling")]
  public static extern void SetEnableConstraintAction_setEnabling(HandleRef jarg1, bool jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetEnableConstraintAction_getTypedImplementation__SWIG_0")]
  public static extern IntPtr SetEnableConstraintAction_getTypedImplementation__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_SetEnableConstraintAction")]
  public static extern IntPtr new_SetEnableConstraintAction();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetLockPositionToCurrentConstraintAction_SWIGUpcast")]
  public static extern IntPtr SetLockPositionToCurrentConstraintAction_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetLockPositionToCurrentConstraintAction_getTypedImplementation__SWIG_0")]
  public static extern IntPtr SetLockPositionToCurrentConstraintAction_getTypedImplementation__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Constructed without arguments; getTypedImplementation is declared just as for the compliance,
  /// damping and enable actions.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_SetLockPositionToCurrentConstraintAction")]
  public static extern IntPtr new_SetLockPositionToCurrentConstraintAction();

  /// <summary>
  /// executeAction takes only the receiver and a double.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetLockPositionToCurrentConstraintAction_executeAction")]
  public static extern void SetLockPositionToCurrentConstraintAction_executeAction(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetVelocityOperation declares both trigger shapes: one with five extra handles and one with
  /// three.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetVelocityOperation_SWIGUpcast")]
  public static extern IntPtr SetVelocityOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_delete_SetVelocityOperation")]
  public static extern void delete_SetVelocityOperation(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_SetVelocityOperation__SWIG_0")]
  public static extern IntPtr new_SetVelocityOperation__SWIG_0(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_SetVelocityOperation__SWIG_1")]
  public static extern IntPtr new_SetVelocityOperation__SWIG_1();

  /// <summary>
  /// __SWIG_2 pairs the string with two handles.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_new_SetVelocityOperation__SWIG_2")]
  public static extern IntPtr new_SetVelocityOperation__SWIG_2(string jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetVelocityOperation_triggerParticleEvent")]
  public static extern void SetVelocityOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetVelocityOperation_triggerEvent")]
  public static extern void SetVelocityOperation_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Velocity and angular velocity are passed in as handles and read back as raw pointers, so the
  /// getters' results need wrapping by the caller.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetVelocityOperation_setVelocity")]
  public static extern void SetVelocityOperation_setVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetVelocityOperation_getVelocity")]
  public static extern IntPtr SetVelocityOperation_getVelocity(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetVelocityOperation_setAngularVelocity")]
  public static extern void SetVelocityOperation_setAngularVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxControl_SetVelocityOperation_getAngularVelocity")]
  public static extern IntPtr SetVelocityOperation_getAngularVelocity(HandleRef jarg1);
}

}
