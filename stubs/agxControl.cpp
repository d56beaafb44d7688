// Stand-in for the native physics engine, written for this binding's calls: the entry points of
// the agxControl wrappers.
#include "agxStub.h"

namespace agxControl {
  struct CallbackActionImplementation {};
  template <class A1> struct Callback1ActionImplementation { A1 arg1; };
  template <class A1, class A2> struct Callback2ActionImplementation { A1 arg1; A2 arg2; };

  struct Action : agx::Referenced {};
  struct ConstraintAction : Action {};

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
