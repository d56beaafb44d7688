// Stand-in for the native physics engine, written for this binding's calls: the entry points of
// the agxControl wrappers.
#include "agxStub.h"

namespace agxControl {
  struct CallbackActionImplementation {};
  template <class A1> struct Callback1ActionImplementation { A1 arg1; };
  template <class A1, class A2> struct Callback2ActionImplementation { A1 arg1; A2 arg2; };

  struct Action : agx::Referenced {};
  struct ConstraintAction : Action { agx::ref_ptr<agx::Constraint> constraint; };

  // The implementation keeps the callback's arguments: the value and its DOF, -1 for every DOF.
  struct SetComplianceConstraintAction : ConstraintAction { Callback2ActionImplementation<double, int> implementation{0, -1}; };
  struct SetDampingConstraintAction : ConstraintAction { Callback2ActionImplementation<double, int> implementation{0, -1}; };
  struct SetEnableConstraintAction : ConstraintAction { Callback1ActionImplementation<bool> implementation{true}; };
  struct SecondaryConstraintAction : Action { agx::ref_ptr<agx::Constraint> constraint; };

  struct SetLockPositionToCurrentConstraintAction : SecondaryConstraintAction {
    CallbackActionImplementation implementation;
    bool locked = false;
  };

  struct ParticleEmitterAction : Action { agx::ref_ptr<agx::ParticleEmitter> emitter; };
}

using namespace agxControl;

STUB_UPCAST(agxControl, Action, Action, agx::Referenced)
STUB_UPCAST(agxControl, ConstraintAction, ConstraintAction, Action)
EXPORT agx::Constraint* CSharp_agxControl_ConstraintAction_getConstraint(ConstraintAction* action) { return action->constraint; }
EXPORT void CSharp_agxControl_ConstraintAction_setConstraint(ConstraintAction* action, agx::Constraint* constraint) { action->constraint = constraint; }

#define CONSTRAINT_VALUE_ACTION(Name, Value) \
  EXPORT Name* CSharp_agxControl_new_##Name() { return stub::owned(new Name()); } \
  STUB_DELETE_REFERENCED(agxControl, Name, Name) \
  STUB_UPCAST(agxControl, Name, Name, ConstraintAction) \
  EXPORT double CSharp_agxControl_##Name##_get##Value(Name* action) { return action->implementation.arg1; } \
  EXPORT void CSharp_agxControl_##Name##_set##Value##__SWIG_0(Name* action, double value) { action->implementation = {value, -1}; } \
  EXPORT void CSharp_agxControl_##Name##_set##Value##__SWIG_1(Name* action, double value, int dof) { action->implementation = {value, dof}; } \
  EXPORT void* CSharp_agxControl_##Name##_getTypedImplementation__SWIG_0(Name* action) { return &action->implementation; }

CONSTRAINT_VALUE_ACTION(SetComplianceConstraintAction, Compliance)
CONSTRAINT_VALUE_ACTION(SetDampingConstraintAction, Damping)

EXPORT SetEnableConstraintAction* CSharp_agxControl_new_SetEnableConstraintAction() { return stub::owned(new SetEnableConstraintAction()); }
STUB_DELETE_REFERENCED(agxControl, SetEnableConstraintAction, SetEnableConstraintAction)
STUB_UPCAST(agxControl, SetEnableConstraintAction, SetEnableConstraintAction, ConstraintAction)
EXPORT unsigned int CSharp_agxControl_SetEnableConstraintAction_getEnabling(SetEnableConstraintAction* action) { return action->implementation.arg1; }
EXPORT void CSharp_agxControl_SetEnableConstraintAction_setEnabling(SetEnableConstraintAction* action, unsigned int enable) { action->implementation.arg1 = enable; }
EXPORT void* CSharp_agxControl_SetEnableConstraintAction_getTypedImplementation__SWIG_0(SetEnableConstraintAction* action) { return &action->implementation; }

EXPORT SecondaryConstraintAction* CSharp_agxControl_new_SecondaryConstraintAction() { return stub::owned(new SecondaryConstraintAction()); }
STUB_DELETE_REFERENCED(agxControl, SecondaryConstraintAction, SecondaryConstraintAction)
STUB_UPCAST(agxControl, SecondaryConstraintAction, SecondaryConstraintAction, Action)
EXPORT agx::Constraint* CSharp_agxControl_SecondaryConstraintAction_getConstraint(SecondaryConstraintAction* action) { return action->constraint; }
EXPORT void CSharp_agxControl_SecondaryConstraintAction_setConstraint(SecondaryConstraintAction* action, agx::Constraint* constraint) { action->constraint = constraint; }

EXPORT SetLockPositionToCurrentConstraintAction* CSharp_agxControl_new_SetLockPositionToCurrentConstraintAction() { return stub::owned(new SetLockPositionToCurrentConstraintAction()); }
STUB_UPCAST(agxControl, SetLockPositionToCurrentConstraintAction, SetLockPositionToCurrentConstraintAction, SecondaryConstraintAction)
EXPORT void* CSharp_agxControl_SetLockPositionToCurrentConstraintAction_getTypedImplementation__SWIG_0(SetLockPositionToCurrentConstraintAction* action) { return &action->implementation; }

// Only the first call with a constraint locks it; the stand-in's lock is that of a Constraint1DOF.
EXPORT void CSharp_agxControl_SetLockPositionToCurrentConstraintAction_executeAction(SetLockPositionToCurrentConstraintAction* action, double time) {
  if (action->locked || !action->constraint)
    return;
  action->locked = true;
  if (agx::Constraint1DOF* c = dynamic_cast<agx::Constraint1DOF*>(action->constraint.get())) {
    c->lock->enabled = true;
    c->lock->position = c->getAngle();
  }
}

EXPORT ParticleEmitterAction* CSharp_agxControl_new_ParticleEmitterAction() { return stub::owned(new ParticleEmitterAction()); }
STUB_DELETE_REFERENCED(agxControl, ParticleEmitterAction, ParticleEmitterAction)
STUB_UPCAST(agxControl, ParticleEmitterAction, ParticleEmitterAction, Action)
// Nothing in this API gives the action an emitter, so this answers null.
EXPORT agx::ParticleEmitter* CSharp_agxControl_ParticleEmitterAction_getParticleEmitter(ParticleEmitterAction* action) { return action->emitter; }

namespace agxControl {
  struct ParticleContactDumper : agxModel::SensorOperation {
    stub::ParticleContactDumpFile dump;
    void triggerParticleEvent(double t, agxSDK::Simulation*, void*, agx::ParticleData*, void*, agxModel::EventSensor*) override { dump.append(t); }
    void update(double) override { dump.out.flush(); }
  };

  // It removes the particles of particle events, of which the stand-in has none.
  struct RemoveParticles : agxModel::SensorOperation {};

  // Both act on the body of the contact's geometry that is not the sensor's; the stand-in's
  // geometries carry no body, so their triggerEvent changes nothing.
  struct RemoveRigidBody : agxModel::SensorOperation {};

  struct SetVelocityOperation : agxModel::SensorOperation {
    agx::Vec3 velocity, angularVelocity;
  };

  struct ReplaceParticleMaterialOperation : agxModel::SensorOperation {
    std::string materialName;
  };
}

using namespace agxControl;

STUB_UPCAST(agxControl, ParticleContactDumper, ParticleContactDumper, agxModel::SensorOperation)
STUB_DELETE_REFERENCED(agxControl, ParticleContactDumper, ParticleContactDumper)
STUB_SENSOR_EVENT_NEW(agxControl, ParticleContactDumper, ParticleContactDumper, 0, 1)
EXPORT ParticleContactDumper* CSharp_agxControl_new_ParticleContactDumper__SWIG_2(const char* name, const char* filepath, uint32_t samplingStride) { return stub::newParticleContactDumper<ParticleContactDumper>(name, filepath, samplingStride); }
EXPORT ParticleContactDumper* CSharp_agxControl_new_ParticleContactDumper__SWIG_3(const char* name, const char* filepath) { return stub::newParticleContactDumper<ParticleContactDumper>(name, filepath, 1); }

EXPORT void CSharp_agxControl_ParticleContactDumper_createFileName(ParticleContactDumper* d, const char* filePath) {
  STUB_NOT_NULL(filePath, "filePath");
  d->dump.createFileName(filePath);
}

EXPORT const char* CSharp_agxControl_ParticleContactDumper_generateDateStamp(ParticleContactDumper* d) { return d->dump.dateStamp().c_str(); }
STUB_SENSOR_PARTICLE_EVENT(agxControl, ParticleContactDumper, ParticleContactDumper, "contact", "particleData", "arg4")
EXPORT agx::Name* CSharp_agxControl_ParticleContactDumper_getFilePath(ParticleContactDumper* d) { return &d->dump.path; }
EXPORT void CSharp_agxControl_ParticleContactDumper_update(ParticleContactDumper* d, double t) { d->update(t); }

STUB_UPCAST(agxControl, RemoveParticles, RemoveParticles, agxModel::SensorOperation)
STUB_DELETE_REFERENCED(agxControl, RemoveParticles, RemoveParticles)
STUB_SENSOR_EVENT_NEW(agxControl, RemoveParticles, RemoveParticles, 0, 1)
STUB_SENSOR_PARTICLE_EVENT(agxControl, RemoveParticles, RemoveParticles, "contact", "particleData", "arg4")

STUB_UPCAST(agxControl, RemoveRigidBody, RemoveRigidBody, agxModel::SensorOperation)
STUB_SENSOR_EVENT_NEW(agxControl, RemoveRigidBody, RemoveRigidBody, 0, 1)
STUB_SENSOR_TRIGGER_EVENT(agxControl, RemoveRigidBody, RemoveRigidBody)

STUB_UPCAST(agxControl, ReplaceParticleMaterialOperation, ReplaceParticleMaterialOperation, agxModel::SensorOperation)
STUB_DELETE_REFERENCED(agxControl, ReplaceParticleMaterialOperation, ReplaceParticleMaterialOperation)
STUB_SENSOR_EVENT_NEW(agxControl, ReplaceParticleMaterialOperation, ReplaceParticleMaterialOperation, 0, 1)

EXPORT ReplaceParticleMaterialOperation* CSharp_agxControl_new_ReplaceParticleMaterialOperation__SWIG_2(const char* name, const char* materialName) {
  STUB_NOT_NULL(name, "name", nullptr);
  STUB_NOT_NULL(materialName, "materialName", nullptr);
  ReplaceParticleMaterialOperation* op = agxModel::newSensorEvent<ReplaceParticleMaterialOperation>(name);
  op->materialName = materialName;
  return op;
}

STUB_SENSOR_PARTICLE_EVENT(agxControl, ReplaceParticleMaterialOperation, ReplaceParticleMaterialOperation, "contact", "particleData", "geometryData")

// "mateiral" is the name of the C# parameter.
EXPORT void CSharp_agxControl_ReplaceParticleMaterialOperation_setMaterialName(ReplaceParticleMaterialOperation* op, const char* material) {
  STUB_NOT_NULL(material, "mateiral");
  op->materialName = material;
}

EXPORT char* CSharp_agxControl_ReplaceParticleMaterialOperation_getMaterialName(ReplaceParticleMaterialOperation* op) { return stub::strOut(op->materialName); }

STUB_UPCAST(agxControl, SetVelocityOperation, SetVelocityOperation, agxModel::SensorOperation)
STUB_DELETE_REFERENCED(agxControl, SetVelocityOperation, SetVelocityOperation)
STUB_SENSOR_EVENT_NEW(agxControl, SetVelocityOperation, SetVelocityOperation, 0, 1)

EXPORT SetVelocityOperation* CSharp_agxControl_new_SetVelocityOperation__SWIG_2(const char* name, agx::Vec3* velocity, agx::Vec3* angularVelocity) {
  STUB_NOT_NULL(name, "name", nullptr);
  STUB_NOT_NULL(velocity, "velocity", nullptr);
  STUB_NOT_NULL(angularVelocity, "angularVelocity", nullptr);
  SetVelocityOperation* op = agxModel::newSensorEvent<SetVelocityOperation>(name);
  op->velocity = *velocity;
  op->angularVelocity = *angularVelocity;
  return op;
}

STUB_SENSOR_PARTICLE_EVENT(agxControl, SetVelocityOperation, SetVelocityOperation, "contact", "particleData", "geometryData")
STUB_SENSOR_TRIGGER_EVENT(agxControl, SetVelocityOperation, SetVelocityOperation)

EXPORT void CSharp_agxControl_SetVelocityOperation_setVelocity(SetVelocityOperation* op, agx::Vec3* velocity) {
  STUB_NOT_NULL(velocity, "velocity");
  op->velocity = *velocity;
}

// The C# parameter of setAngularVelocity is also named velocity.
EXPORT void CSharp_agxControl_SetVelocityOperation_setAngularVelocity(SetVelocityOperation* op, agx::Vec3* velocity) {
  STUB_NOT_NULL(velocity, "velocity");
  op->angularVelocity = *velocity;
}

EXPORT agx::Vec3* CSharp_agxControl_SetVelocityOperation_getVelocity(SetVelocityOperation* op) { return &op->velocity; }
EXPORT agx::Vec3* CSharp_agxControl_SetVelocityOperation_getAngularVelocity(SetVelocityOperation* op) { return &op->angularVelocity; }
