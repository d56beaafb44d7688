// Stand-in for the native physics engine, written for this binding's calls: the entry points of
// the agx, agxCollide and agxCFG wrappers.
#include "agxStub.h"

namespace agx {
  struct ConstraintFrame {
    Vec3 center;
    Vec3 axis = Vec3(0, 0, 1);
    virtual ~ConstraintFrame() {}

    void set(const Vec3& c, const Vec3& a) {
      center = c;
      axis = a.normal();
    }
  };

  struct HingeFrame : ConstraintFrame {};

  struct Hinge : Constraint1DOF {
    int getNumDOF() const override { return 5; }
  };
}

using namespace agx;

EXPORT void CSharp_agx_SWIGRegisterExceptionCallbacks(stub::ExceptionCallback application, stub::ArgumentExceptionCallback argumentNull) {
  stub::applicationCallback = application;
  stub::argumentNullCallback = argumentNull;
}

STUB_UPCAST(agx, agxObject, agxObject, Referenced)
STUB_UPCAST(agx, Component, Component, agxObject)
STUB_UPCAST(agx, ParticleEmitter, ParticleEmitter, Referenced)

EXPORT Vec3* CSharp_agx_new_Vec3(double x, double y, double z) { return new Vec3(x, y, z); }
STUB_DELETE(agx, Vec3, Vec3)
EXPORT double CSharp_agx_Vec3_x(Vec3* v) { return v->x; }
EXPORT double CSharp_agx_Vec3_y(Vec3* v) { return v->y; }
EXPORT double CSharp_agx_Vec3_z(Vec3* v) { return v->z; }

EXPORT char* CSharp_agx_Name_str(Name* name) { return stub::strOut(name->value); }

EXPORT RigidBody* CSharp_agx_new_RigidBody() { return stub::owned(new RigidBody()); }
STUB_DELETE_REFERENCED(agx, RigidBody, RigidBody)
STUB_UPCAST(agx, RigidBody, RigidBody, agxObject)

EXPORT Frame* CSharp_agx_new_Frame() { return stub::owned(new Frame()); }
STUB_DELETE_REFERENCED(agx, Frame, Frame)
STUB_UPCAST(agx, Frame, Frame, Referenced)

STUB_UPCAST(agx, LockController, LockController, Referenced)
STUB_UPCAST(agx, TargetSpeedController, TargetSpeedController, Referenced)
STUB_UPCAST(agx, ElectricMotorController, ElectricMotorController, Referenced)
STUB_UPCAST(agx, RangeController, RangeController, Referenced)
STUB_UPCAST(agx, ScrewController, ScrewController, Referenced)

STUB_UPCAST(agx, Constraint, Constraint, Referenced)
EXPORT int CSharp_agx_Constraint_getNumDOF(Constraint* c) { return c->getNumDOF(); }

STUB_UPCAST(agx, Constraint1DOF, Constraint1DOF, Constraint)
EXPORT LockController* CSharp_agx_Constraint1DOF_getLock1D__SWIG_0(Constraint1DOF* c) { return c->lock; }
EXPORT TargetSpeedController* CSharp_agx_Constraint1DOF_getMotor1D__SWIG_0(Constraint1DOF* c) { return c->motor; }
EXPORT ElectricMotorController* CSharp_agx_Constraint1DOF_getElectricMotorController__SWIG_0(Constraint1DOF* c) { return c->electricMotor; }
EXPORT RangeController* CSharp_agx_Constraint1DOF_getRange1D__SWIG_0(Constraint1DOF* c) { return c->range; }
EXPORT double CSharp_agx_Constraint1DOF_getAngle(Constraint1DOF* c) { return c->getAngle(); }
EXPORT double CSharp_agx_Constraint1DOF_getCurrentSpeed(Constraint1DOF* c) { return c->getCurrentSpeed(); }

EXPORT HingeFrame* CSharp_agx_new_HingeFrame__SWIG_0() { return new HingeFrame(); }

EXPORT HingeFrame* CSharp_agx_new_HingeFrame__SWIG_1(Vec3* center, Vec3* axis) {
  STUB_NOT_NULL(center, "center", nullptr);
  STUB_NOT_NULL(axis, "axis", nullptr);
  HingeFrame* frame = new HingeFrame();
  frame->set(*center, *axis);
  return frame;
}

STUB_DELETE(agx, HingeFrame, HingeFrame)
STUB_UPCAST(agx, HingeFrame, HingeFrame, ConstraintFrame)

EXPORT void CSharp_agx_HingeFrame_setAxis(HingeFrame* frame, Vec3* axis) {
  STUB_NOT_NULL(axis, "axis");
  frame->set(frame->center, *axis);
}

EXPORT void CSharp_agx_HingeFrame_setCenter(HingeFrame* frame, Vec3* center) {
  STUB_NOT_NULL(center, "center");
  frame->center = *center;
}

EXPORT void CSharp_agx_HingeFrame_setHinge(HingeFrame* frame, Vec3* center, Vec3* axis) {
  STUB_NOT_NULL(center, "center");
  STUB_NOT_NULL(axis, "axis");
  frame->set(*center, *axis);
}

EXPORT Vec3* CSharp_agx_HingeFrame_getAxis(HingeFrame* frame) { return &frame->axis; }

static Hinge* newHinge(RigidBody* rb1, Frame* f1, RigidBody* rb2, Frame* f2) {
  Hinge* hinge = stub::owned(new Hinge());
  hinge->addRigidBody(rb1, f1);
  hinge->addRigidBody(rb2, f2);
  return hinge;
}

EXPORT Hinge* CSharp_agx_new_Hinge__SWIG_0() { return stub::owned(new Hinge()); }

EXPORT Hinge* CSharp_agx_new_Hinge__SWIG_1(HingeFrame* hf, RigidBody* rb1, RigidBody* rb2) {
  STUB_NOT_NULL(hf, "hf", nullptr);
  return newHinge(rb1, nullptr, rb2, nullptr);
}

EXPORT Hinge* CSharp_agx_new_Hinge__SWIG_2(HingeFrame* hf, RigidBody* rb1) {
  STUB_NOT_NULL(hf, "hf", nullptr);
  return newHinge(rb1, nullptr, nullptr, nullptr);
}

EXPORT Hinge* CSharp_agx_new_Hinge__SWIG_3(RigidBody* rb1, Frame* f1, RigidBody* rb2, Frame* f2) { return newHinge(rb1, f1, rb2, f2); }
EXPORT Hinge* CSharp_agx_new_Hinge__SWIG_4(RigidBody* rb1, Frame* f1, RigidBody* rb2) { return newHinge(rb1, f1, rb2, nullptr); }
EXPORT Hinge* CSharp_agx_new_Hinge__SWIG_5(RigidBody* rb1, Frame* f1) { return newHinge(rb1, f1, nullptr, nullptr); }
STUB_DELETE_REFERENCED(agx, Hinge, Hinge)
STUB_UPCAST(agx, Hinge, Hinge, Constraint1DOF)
EXPORT unsigned int CSharp_agx_Hinge_addRigidBody(Hinge* hinge, RigidBody* rb, Frame* frame) { return hinge->addRigidBody(rb, frame); }
EXPORT int CSharp_agx_Hinge_getNumDOF(Hinge* hinge) { return hinge->getNumDOF(); }

EXPORT agxCollide::Geometry* CSharp_agx_new_Geometry() { return stub::owned(new agxCollide::Geometry()); }
STUB_DELETE_REFERENCED(agx, Geometry, agxCollide::Geometry)

EXPORT agxCollide::GeometryContact* CSharp_agx_new_GeometryContact(agxCollide::Geometry* g1, agxCollide::Geometry* g2) {
  agxCollide::GeometryContact* contact = stub::owned(new agxCollide::GeometryContact());
  contact->geometries[0] = g1;
  contact->geometries[1] = g2;
  return contact;
}

STUB_DELETE_REFERENCED(agx, GeometryContact, agxCollide::GeometryContact)

EXPORT agxCollide::GeometryPair* CSharp_agx_new_GeometryPair(agxCollide::Geometry* g1, agxCollide::Geometry* g2) {
  agxCollide::GeometryPair* pair = stub::owned(new agxCollide::GeometryPair());
  pair->geometries[0] = g1;
  pair->geometries[1] = g2;
  return pair;
}

STUB_DELETE_REFERENCED(agx, GeometryPair, agxCollide::GeometryPair)

EXPORT agxCollide::GeometryContactPtrVector* CSharp_agx_new_GeometryContactPtrVector() { return new agxCollide::GeometryContactPtrVector(); }
STUB_DELETE(agx, GeometryContactPtrVector, agxCollide::GeometryContactPtrVector)

EXPORT void CSharp_agx_GeometryContactPtrVector_Add(agxCollide::GeometryContactPtrVector* vector, agxCollide::GeometryContact* contact) {
  vector->contacts.push_back(contact);
}
