// Stand-in for the native physics engine, written for this binding's calls: the entry points of
// the agx, agxCollide and agxCFG wrappers.
#include "agxStub.h"

#include <algorithm>
#include <chrono>
#include <cstdio>
#include <filesystem>
#include <fstream>
#include <malloc.h>
#include <map>
#include <mutex>
#include <pthread.h>
#include <random>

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

namespace agx {
  struct HookeJointFrame : ConstraintFrame {};

  struct HookeJoint : Constraint {
    int getNumDOF() const override { return 4; }
  };

  struct Constraint2DOF : Constraint {
    struct Dof {
      ref_ptr<LockController> lock = new LockController();
      ref_ptr<TargetSpeedController> motor = new TargetSpeedController();
      ref_ptr<ElectricMotorController> electricMotor = new ElectricMotorController();
      ref_ptr<RangeController> range = new RangeController();
    };
    Dof dofs[2];
    ref_ptr<ScrewController> screw = new ScrewController();
  };

  struct Attachment {
    Vec3 anchor;
    Vec3 axis = Vec3(0, 0, 1);
  };

  // Constraint data holds a pair, so the pair is reference counted although its wrapper is no
  // Referenced.
  struct AttachmentPair : Referenced {
    Attachment attachments[2];
  };

  struct Angle;

  struct ElementaryConstraintData {
    ref_ptr<AttachmentPair> pair;
    Vec3 separation, none;
    explicit ElementaryConstraintData(AttachmentPair* ap = nullptr) : pair(ap) {}
    virtual ~ElementaryConstraintData() {}

    Attachment* attachment(uint32_t index) { return pair && index < 2 ? &pair->attachments[index] : nullptr; }

    // The stand-in's bodies sit at the origin, unrotated, so an anchor seen from a body's center
    // of mass is its world position.
    Vec3* anchor(uint32_t index) {
      Attachment* a = attachment(index);
      return a ? &a->anchor : &none;
    }
  };

  struct ConstraintAngleBasedData : ElementaryConstraintData {
    Angle* angle;
    ConstraintAngleBasedData(AttachmentPair* ap = nullptr, Angle* a = nullptr) : ElementaryConstraintData(ap), angle(a) {}

    Vec3* dir(uint32_t index) {
      Attachment* a = attachment(index);
      return a ? &a->axis : &none;
    }
  };

  // The binding reads nothing in the arrays of a forces record: it only takes and hands them.
  struct ConstraintForcesArray : Referenced {};

  struct ConstraintForcesData {
    ref_ptr<ConstraintForcesArray> arrays[17];
    ConstraintForcesData() {
      for (auto& array : arrays)
        array = new ConstraintForcesArray();
    }
  };

  struct NLMCPCallback {};

  struct RangeReal {
    double lower = 0, upper = 0;
  };

  struct FrictionModel : Referenced {
    enum SolveType { SPLIT, DIRECT, ITERATIVE, DIRECT_AND_ITERATIVE };
    int solveType;
    explicit FrictionModel(int type = SPLIT) : solveType(type) {}
    virtual NLMCPCallback* getNLMCPCallback() { return nullptr; }
  };

  struct ScaleBoxFrictionModel : FrictionModel {
    using FrictionModel::FrictionModel;
  };

  struct IterativeProjectedConeFriction : ScaleBoxFrictionModel {
    NLMCPCallback callback;
    using ScaleBoxFrictionModel::ScaleBoxFrictionModel;
    NLMCPCallback* getNLMCPCallback() override { return &callback; }
  };

  struct InvalidIndexStruct {};
}

STUB_UPCAST(agx, HookeJointFrame, HookeJointFrame, ConstraintFrame)
STUB_DELETE(agx, HookeJointFrame, HookeJointFrame)
EXPORT HookeJointFrame* CSharp_agx_new_HookeJointFrame__SWIG_0() { return new HookeJointFrame(); }

EXPORT HookeJointFrame* CSharp_agx_new_HookeJointFrame__SWIG_1(Vec3* center, Vec3* axis) {
  STUB_NOT_NULL(center, "center", nullptr);
  STUB_NOT_NULL(axis, "axis", nullptr);
  HookeJointFrame* frame = new HookeJointFrame();
  frame->set(*center, *axis);
  return frame;
}

EXPORT void CSharp_agx_HookeJointFrame_setCenter(HookeJointFrame* frame, Vec3* center) {
  STUB_NOT_NULL(center, "center");
  frame->center = *center;
}

EXPORT void CSharp_agx_HookeJointFrame_setAxis(HookeJointFrame* frame, Vec3* axis) {
  STUB_NOT_NULL(axis, "axis");
  frame->set(frame->center, *axis);
}

EXPORT void CSharp_agx_HookeJointFrame_setHooke(HookeJointFrame* frame, Vec3* center, Vec3* axis) {
  STUB_NOT_NULL(center, "center");
  STUB_NOT_NULL(axis, "axis");
  frame->set(*center, *axis);
}

EXPORT Vec3* CSharp_agx_HookeJointFrame_getAxis(HookeJointFrame* frame) { return &frame->axis; }

STUB_UPCAST(agx, HookeJoint, HookeJoint, Constraint)

EXPORT HookeJoint* CSharp_agx_new_HookeJoint__SWIG_0(HookeJointFrame* bf, RigidBody* rb1, RigidBody* rb2) {
  STUB_NOT_NULL(bf, "bf", nullptr);
  HookeJoint* joint = stub::owned(new HookeJoint());
  joint->addRigidBody(rb1, nullptr);
  joint->addRigidBody(rb2, nullptr);
  return joint;
}

EXPORT HookeJoint* CSharp_agx_new_HookeJoint__SWIG_1(HookeJointFrame* bf, RigidBody* rb1) { return CSharp_agx_new_HookeJoint__SWIG_0(bf, rb1, nullptr); }
EXPORT int CSharp_agx_HookeJoint_getNumDOF(HookeJoint* joint) { return joint->getNumDOF(); }

STUB_UPCAST(agx, Constraint2DOF, Constraint2DOF, Constraint)

// A dof outside FIRST and SECOND names no controller.
EXPORT LockController* CSharp_agx_Constraint2DOF_getLock1D__SWIG_0(Constraint2DOF* c, int dof) { return unsigned(dof) < 2 ? c->dofs[dof].lock.get() : nullptr; }
EXPORT TargetSpeedController* CSharp_agx_Constraint2DOF_getMotor1D__SWIG_0(Constraint2DOF* c, int dof) { return unsigned(dof) < 2 ? c->dofs[dof].motor.get() : nullptr; }
EXPORT ElectricMotorController* CSharp_agx_Constraint2DOF_getElectricMotorController__SWIG_0(Constraint2DOF* c, int dof) { return unsigned(dof) < 2 ? c->dofs[dof].electricMotor.get() : nullptr; }
EXPORT RangeController* CSharp_agx_Constraint2DOF_getRange1D__SWIG_0(Constraint2DOF* c, int dof) { return unsigned(dof) < 2 ? c->dofs[dof].range.get() : nullptr; }
EXPORT ScrewController* CSharp_agx_Constraint2DOF_getScrew1D__SWIG_0(Constraint2DOF* c) { return c->screw; }

// The bodies never move, so each DOF rests at angle 0 with speed 0.
EXPORT double CSharp_agx_Constraint2DOF_getAngle(Constraint2DOF* c, int dof) { return 0; }
EXPORT double CSharp_agx_Constraint2DOF_getCurrentSpeed(Constraint2DOF* c, int dof) { return 0; }

EXPORT AttachmentPair* CSharp_agx_new_AttachmentPair() { return stub::owned(new AttachmentPair()); }
STUB_DELETE_REFERENCED(agx, AttachmentPair, AttachmentPair)

EXPORT ElementaryConstraintData* CSharp_agx_new_ElementaryConstraintData__SWIG_0() { return new ElementaryConstraintData(); }
EXPORT ElementaryConstraintData* CSharp_agx_new_ElementaryConstraintData__SWIG_1(AttachmentPair* ap) { return new ElementaryConstraintData(ap); }
STUB_DELETE(agx, ElementaryConstraintData, ElementaryConstraintData)
EXPORT void CSharp_agx_ElementaryConstraintData_set(ElementaryConstraintData* data, AttachmentPair* ap) { data->pair = ap; }
EXPORT AttachmentPair* CSharp_agx_ElementaryConstraintData_getAttachmentPair(ElementaryConstraintData* data) { return data->pair; }
EXPORT Attachment* CSharp_agx_ElementaryConstraintData_getAttachment(ElementaryConstraintData* data, uint32_t index) { return data->attachment(index); }

EXPORT Vec3* CSharp_agx_ElementaryConstraintData_getSeparation(ElementaryConstraintData* data) {
  data->separation = *data->anchor(1) - *data->anchor(0);
  return &data->separation;
}

EXPORT Vec3* CSharp_agx_ElementaryConstraintData_getCmToAnchorPosition(ElementaryConstraintData* data, uint32_t index) { return data->anchor(index); }
EXPORT Vec3* CSharp_agx_ElementaryConstraintData_getWorldToAnchorPosition(ElementaryConstraintData* data, uint32_t index) { return data->anchor(index); }

STUB_UPCAST(agx, ConstraintAngleBasedData, ConstraintAngleBasedData, ElementaryConstraintData)
STUB_DELETE(agx, ConstraintAngleBasedData, ConstraintAngleBasedData)
EXPORT ConstraintAngleBasedData* CSharp_agx_new_ConstraintAngleBasedData__SWIG_0() { return new ConstraintAngleBasedData(); }
EXPORT ConstraintAngleBasedData* CSharp_agx_new_ConstraintAngleBasedData__SWIG_1(AttachmentPair* ap, Angle* angle) { return new ConstraintAngleBasedData(ap, angle); }
EXPORT Angle* CSharp_agx_ConstraintAngleBasedData_getAngle(ConstraintAngleBasedData* data) { return data->angle; }
EXPORT Vec3* CSharp_agx_ConstraintAngleBasedData_getDir1(ConstraintAngleBasedData* data) { return data->dir(0); }
EXPORT Vec3* CSharp_agx_ConstraintAngleBasedData_getDir2(ConstraintAngleBasedData* data) { return data->dir(1); }

EXPORT ConstraintForcesData* CSharp_agx_new_ConstraintForcesData() { return new ConstraintForcesData(); }

EXPORT void CSharp_agx_ConstraintForcesData_instance_set(ConstraintForcesData* data, ConstraintForcesArray* value) {
  STUB_NOT_NULL(value, "value");
  data->arrays[0] = value;
}

EXPORT ConstraintForcesArray* CSharp_agx_ConstraintForcesData_instance_get(ConstraintForcesData* data) { return data->arrays[0]; }

#define CONSTRAINT_FORCES_PROPERTY(name, index) \
  EXPORT void CSharp_agx_ConstraintForcesData_##name##_set(ConstraintForcesData* data, ConstraintForcesArray* value) { data->arrays[index] = value; } \
  EXPORT ConstraintForcesArray* CSharp_agx_ConstraintForcesData_##name##_get(ConstraintForcesData* data) { return data->arrays[index]; }
CONSTRAINT_FORCES_PROPERTY(name, 1)
CONSTRAINT_FORCES_PROPERTY(type, 2)
CONSTRAINT_FORCES_PROPERTY(body1Force, 3)
CONSTRAINT_FORCES_PROPERTY(body2Force, 4)
CONSTRAINT_FORCES_PROPERTY(body1Torque, 5)
CONSTRAINT_FORCES_PROPERTY(body2Torque, 6)
CONSTRAINT_FORCES_PROPERTY(motor1Force, 7)
CONSTRAINT_FORCES_PROPERTY(motor2Force, 8)
CONSTRAINT_FORCES_PROPERTY(lock1Force, 9)
CONSTRAINT_FORCES_PROPERTY(lock2Force, 10)
CONSTRAINT_FORCES_PROPERTY(range1Force, 11)
CONSTRAINT_FORCES_PROPERTY(range2Force, 12)
CONSTRAINT_FORCES_PROPERTY(angle1, 13)
CONSTRAINT_FORCES_PROPERTY(angle2, 14)
CONSTRAINT_FORCES_PROPERTY(currentSpeed1, 15)
CONSTRAINT_FORCES_PROPERTY(currentSpeed2, 16)

STUB_UPCAST(agx, FrictionModel, FrictionModel, Referenced)

// No step has solved a normal force at the point, so its friction bounds are the empty range.
EXPORT void CSharp_agx_FrictionModel_initialize(FrictionModel* model, void* geometryContact, uint32_t pointIndex, double dt, RangeReal* boundU, RangeReal* boundV) {
  STUB_NOT_NULL(geometryContact, "geometryContact");
  STUB_NOT_NULL(boundU, "ret_boundU");
  STUB_NOT_NULL(boundV, "ret_boundV");
  *boundU = *boundV = RangeReal();
}

EXPORT NLMCPCallback* CSharp_agx_FrictionModel_getNLMCPCallback(FrictionModel* model) { return model->getNLMCPCallback(); }

STUB_UPCAST(agx, ScaleBoxFrictionModel, ScaleBoxFrictionModel, FrictionModel)
STUB_DELETE_REFERENCED(agx, ScaleBoxFrictionModel, ScaleBoxFrictionModel)
EXPORT ScaleBoxFrictionModel* CSharp_agx_new_ScaleBoxFrictionModel__SWIG_0(int solveType) { return stub::owned(new ScaleBoxFrictionModel(solveType)); }
EXPORT ScaleBoxFrictionModel* CSharp_agx_new_ScaleBoxFrictionModel__SWIG_1() { return stub::owned(new ScaleBoxFrictionModel()); }

EXPORT void CSharp_agx_ScaleBoxFrictionModel_initialize(ScaleBoxFrictionModel* model, void* geometryContact, uint32_t pointIndex, double dt, RangeReal* boundU, RangeReal* boundV) {
  CSharp_agx_FrictionModel_initialize(model, geometryContact, pointIndex, dt, boundU, boundV);
}

EXPORT NLMCPCallback* CSharp_agx_ScaleBoxFrictionModel_getNLMCPCallback(ScaleBoxFrictionModel* model) { return model->getNLMCPCallback(); }

STUB_UPCAST(agx, IterativeProjectedConeFriction, IterativeProjectedConeFriction, ScaleBoxFrictionModel)
STUB_DELETE_REFERENCED(agx, IterativeProjectedConeFriction, IterativeProjectedConeFriction)
EXPORT IterativeProjectedConeFriction* CSharp_agx_new_IterativeProjectedConeFriction__SWIG_0(int solveType) { return stub::owned(new IterativeProjectedConeFriction(solveType)); }
EXPORT IterativeProjectedConeFriction* CSharp_agx_new_IterativeProjectedConeFriction__SWIG_1() { return stub::owned(new IterativeProjectedConeFriction()); }

EXPORT InvalidIndexStruct* CSharp_agx_new_InvalidIndexStruct() { return new InvalidIndexStruct(); }
STUB_DELETE(agx, InvalidIndexStruct, InvalidIndexStruct)

EXPORT Material* CSharp_agx_new_Material(const char* name) { return stub::owned(new Material(stub::strIn(name))); }
STUB_DELETE_REFERENCED(agx, Material, Material)
STUB_UPCAST(agx, Material, Material, agxObject)
EXPORT char* CSharp_agx_Material_getName(Material* material) { return stub::strOut(material->name); }

EXPORT ContactMaterial* CSharp_agx_new_ContactMaterial(Material* m1, Material* m2) { return stub::owned(new ContactMaterial(m1, m2)); }
STUB_DELETE_REFERENCED(agx, ContactMaterial, ContactMaterial)
STUB_UPCAST(agx, ContactMaterial, ContactMaterial, Referenced)

namespace fs = std::filesystem;

namespace agx {
  // An archive is a folder, and each of its sessions a sub-folder named after it. The archive keeps
  // one session object for each name it has been asked for, renamed or removed ones too, so that a
  // session pointer it returned stays valid for as long as the archive.
  struct JournalArchive : Referenced {
    struct Session : Referenced {
      std::string name;
    };

    fs::path folder;
    std::map<std::string, ref_ptr<Session>> sessions;

    // Empty without a disk path, or for a name that is not one folder name.
    fs::path sessionFolder(const std::string& name) const {
      bool plain = !name.empty() && name != "." && name != ".." && name.find('/') == std::string::npos;
      return plain && !folder.empty() ? folder / name : fs::path();
    }

    Session* session(const std::string& name) {
      ref_ptr<Session>& s = sessions[name];
      if (!s) {
        s = new Session();
        s->name = name;
      }
      return s;
    }

    Session* existing(const std::string& name) {
      std::error_code ec;
      return fs::is_directory(sessionFolder(name), ec) ? session(name) : nullptr;
    }

    Session* create(const std::string& name) {
      std::error_code ec;
      return fs::create_directories(sessionFolder(name), ec) ? session(name) : nullptr;
    }
  };

  struct Journal : Referenced {
    enum Mode { INVALID = -1, RECORD, PLAYBACK };
    // Parts the journal owns that no call looks into: each only needs an address of its own.
    struct Part {};

    std::string diskPath;
    int format = 0, mode = INVALID;
    ref_ptr<JournalArchive> archive = new JournalArchive();
    ref_ptr<JournalArchive::Session> current;
    ref_ptr<agxSDK::Simulation> simulation;
    std::map<agxObject*, ref_ptr<agxObject>> dataBindings;
    Part ownTrack, ownExceptionHandler, simulationReader, simulationWriter, fileReader, fileWriter;
    void* track = nullptr;
    void* exceptionHandler = &ownExceptionHandler;
    void* sceneLoader = nullptr;
    void* standaloneInput = nullptr;
    void* standaloneOutput = nullptr;

    Journal(const std::string& path = "", int archiveFormat = 0) : diskPath(path), format(archiveFormat) {
      std::error_code ec;
      archive->folder = path;
      if (!path.empty())
        fs::create_directories(path, ec);
    }

    void* whileAttached(int inMode, Part& part) { return simulation && mode == inMode ? &part : nullptr; }
  };
}

STUB_UPCAST(agx, JournalArchive, JournalArchive, Referenced)
STUB_UPCAST(agx, Journal, Journal, Referenced)
STUB_DELETE_REFERENCED(agx, Journal, Journal)

EXPORT Journal* CSharp_agx_new_Journal__SWIG_0(const char* diskPath, int archiveFormat) {
  STUB_NOT_NULL(diskPath, "diskPath", nullptr);
  return stub::owned(new Journal(diskPath, archiveFormat));
}

EXPORT Journal* CSharp_agx_new_Journal__SWIG_1(const char* diskPath) { return CSharp_agx_new_Journal__SWIG_0(diskPath, 0); }
EXPORT Journal* CSharp_agx_new_Journal__SWIG_2() { return stub::owned(new Journal()); }

EXPORT char* CSharp_agx_Journal_getName(Journal* journal) {
  fs::path path(journal->diskPath);
  return stub::strOut((path.has_filename() ? path : path.parent_path()).filename().string());
}

EXPORT const char* CSharp_agx_Journal_getDiskPath(Journal* journal) { return journal->diskPath.c_str(); }
EXPORT int CSharp_agx_Journal_getArchiveFormat(Journal* journal) { return journal->format; }

// Every format is the same plain folder here, so converting is copying.
EXPORT void CSharp_agx_Journal_convert(const char* targetPath, const char* sourcePath, int targetFormat) {
  STUB_NOT_NULL(targetPath, "targetPath");
  STUB_NOT_NULL(sourcePath, "sourcePath");
  std::error_code ec;
  if (fs::is_directory(sourcePath, ec))
    fs::copy(sourcePath, targetPath, fs::copy_options::recursive | fs::copy_options::overwrite_existing, ec);
  else
    ec = std::make_error_code(std::errc::no_such_file_or_directory);
  if (ec)
    stub::raiseApplication("cannot convert the journal archive " + std::string(sourcePath) + ": " + ec.message());
}

// Nothing in this API steps a simulation, so no session holds a frame to jump to.
EXPORT unsigned int CSharp_agx_Journal_jumpToFrame(Journal* journal, uint32_t frameIndex) { return false; }
EXPORT unsigned int CSharp_agx_Journal_jumpToTime(Journal* journal, double time) { return false; }

// A session passes while it is this journal's archive's object of its name and its folder is on disk.
EXPORT unsigned int CSharp_agx_Journal_sanityCheck(Journal* journal, agxSDK::Simulation* simulation, JournalArchive::Session* session) {
  return simulation && session && journal->archive->existing(session->name) == session;
}

EXPORT void CSharp_agx_Journal_attach__SWIG_0(Journal* journal, agxSDK::Simulation* simulation, int mode, void* frameCache) {
  journal->simulation = simulation;
  journal->mode = mode;
  journal->track = frameCache ? frameCache : &journal->ownTrack;
}

EXPORT void CSharp_agx_Journal_attach__SWIG_1(Journal* journal, agxSDK::Simulation* simulation, int mode) { CSharp_agx_Journal_attach__SWIG_0(journal, simulation, mode, nullptr); }

EXPORT void CSharp_agx_Journal_detach(Journal* journal) {
  journal->simulation = nullptr;
  journal->mode = Journal::INVALID;
}

EXPORT void CSharp_agx_Journal_setMode(Journal* journal, int mode) { journal->mode = mode; }
EXPORT int CSharp_agx_Journal_getMode(Journal* journal) { return journal->mode; }
EXPORT void* CSharp_agx_Journal_getTrack(Journal* journal) { return journal->simulation ? journal->track : nullptr; }
EXPORT void* CSharp_agx_Journal_getSimulationReader(Journal* journal) { return journal->whileAttached(Journal::PLAYBACK, journal->simulationReader); }
EXPORT void* CSharp_agx_Journal_getSimulationWriter(Journal* journal) { return journal->whileAttached(Journal::RECORD, journal->simulationWriter); }
EXPORT void* CSharp_agx_Journal_getFileReader(Journal* journal) { return journal->whileAttached(Journal::PLAYBACK, journal->fileReader); }
EXPORT void* CSharp_agx_Journal_getFileWriter(Journal* journal) { return journal->whileAttached(Journal::RECORD, journal->fileWriter); }

EXPORT void CSharp_agx_Journal_attachStandalone(Journal* journal, void* input, void* output) {
  journal->standaloneInput = input;
  journal->standaloneOutput = output;
}

EXPORT void CSharp_agx_Journal_loadConfiguration(Journal* journal, const char* path) {
  STUB_NOT_NULL(path, "configurationFilePath");
  std::error_code ec;
  if (!fs::is_regular_file(path, ec) || !std::ifstream(path))
    stub::raiseApplication("cannot read the journal configuration " + std::string(path));
}

EXPORT void CSharp_agx_Journal_addDataBinding(Journal* journal, agxObject* object) {
  if (object)
    journal->dataBindings[object] = object;
}

EXPORT unsigned int CSharp_agx_Journal_removeDataBinding(Journal* journal, agxObject* object) { return journal->dataBindings.erase(object) > 0; }

// Each file is written by the call that makes it, so nothing waits to be flushed.
EXPORT void CSharp_agx_Journal_flush__SWIG_0(Journal* journal, unsigned int force) {}
EXPORT void CSharp_agx_Journal_flush__SWIG_1(Journal* journal) {}

EXPORT void CSharp_agx_Journal_setExceptionHandler(Journal* journal, void* handler) {
  STUB_NOT_NULL(handler, "handler");
  journal->exceptionHandler = handler;
}

EXPORT void* CSharp_agx_Journal_getExceptionHandler(Journal* journal) { return journal->exceptionHandler; }

EXPORT void CSharp_agx_Journal_setSceneLoader(Journal* journal, void* loader) {
  STUB_NOT_NULL(loader, "loader");
  journal->sceneLoader = loader;
}

EXPORT JournalArchive* CSharp_agx_Journal_getFileJournal(Journal* journal) { return journal->diskPath.empty() ? nullptr : journal->archive.get(); }

EXPORT JournalArchive::Session* CSharp_agx_Journal_getSession(Journal* journal, const char* name) {
  STUB_NOT_NULL(name, "name", nullptr);
  return journal->archive->existing(name);
}

EXPORT JournalArchive::Session* CSharp_agx_Journal_createNewSession__SWIG_1(Journal* journal, const char* name) {
  STUB_NOT_NULL(name, "name", nullptr);
  return journal->archive->create(name);
}

EXPORT JournalArchive::Session* CSharp_agx_Journal_createNewSession__SWIG_0(Journal* journal) {
  std::error_code ec;
  int n = 1;
  while (fs::exists(journal->archive->sessionFolder("session" + std::to_string(n)), ec))
    n++;
  return journal->archive->create("session" + std::to_string(n));
}

// No pre-tick ever comes, since nothing steps a simulation, so saveSceneOnNextPreTick has no effect.
EXPORT JournalArchive::Session* CSharp_agx_Journal_setCurrentSession__SWIG_0(Journal* journal, const char* sessionName, unsigned int saveSceneOnNextPreTick) {
  STUB_NOT_NULL(sessionName, "sessionName", nullptr);
  JournalArchive::Session* session = journal->archive->existing(sessionName);
  if (session)
    journal->current = session;
  return session;
}

EXPORT JournalArchive::Session* CSharp_agx_Journal_setCurrentSession__SWIG_1(Journal* journal, const char* sessionName) { return CSharp_agx_Journal_setCurrentSession__SWIG_0(journal, sessionName, false); }

// The current session is always this archive's object of that name, so that renaming it keeps one
// object a name.
EXPORT void CSharp_agx_Journal_setCurrentSession__SWIG_2(Journal* journal, JournalArchive::Session* session, unsigned int saveSceneOnNextPreTick) { journal->current = session ? journal->archive->session(session->name) : nullptr; }

EXPORT void CSharp_agx_Journal_setCurrentSession__SWIG_3(Journal* journal, JournalArchive::Session* session) { CSharp_agx_Journal_setCurrentSession__SWIG_2(journal, session, false); }
EXPORT JournalArchive::Session* CSharp_agx_Journal_getCurrentSession(Journal* journal) { return journal->current; }

EXPORT unsigned int CSharp_agx_Journal_renameCurrentSession(Journal* journal, const char* newName) {
  STUB_NOT_NULL(newName, "newName", false);
  JournalArchive* archive = journal->archive;
  fs::path target = archive->sessionFolder(newName);
  std::error_code ec;
  if (!journal->current || target.empty() || fs::exists(target, ec))
    return false;
  std::string oldName = journal->current->name;
  fs::rename(archive->sessionFolder(oldName), target, ec);
  if (ec)
    return false;
  // The object left under the new name by a removed session takes the old name in exchange.
  std::swap(archive->sessions[oldName], archive->sessions[newName]);
  if (archive->sessions[oldName])
    archive->sessions[oldName]->name = oldName;
  journal->current->name = newName;
  return true;
}

EXPORT unsigned int CSharp_agx_Journal_removeSession(Journal* journal, const char* sessionName) {
  STUB_NOT_NULL(sessionName, "sessionName", false);
  JournalArchive::Session* session = journal->archive->existing(sessionName);
  if (!session)
    return false;
  std::error_code ec;
  fs::remove_all(journal->archive->sessionFolder(sessionName), ec);
  if (journal->current == session)
    journal->current = nullptr;
  return true;
}

EXPORT void CSharp_agx_Journal_saveScene(Journal* journal) {
  if (journal->current && journal->archive->existing(journal->current->name))
    std::ofstream(journal->archive->sessionFolder(journal->current->name) / "scene") << "scene " << journal->current->name << "\n";
}

// The newest session of an archive is its sub-folder written last.
EXPORT unsigned int CSharp_agx_Journal_findNewestSession(const char* diskPath, ref_ptr<Journal>* journalRef, ref_ptr<JournalArchive::Session>* sessionRef) {
  STUB_NOT_NULL(diskPath, "diskPath", false);
  std::error_code ec;
  fs::path newest;
  fs::file_time_type newestTime;
  for (const fs::directory_entry& entry : fs::directory_iterator(diskPath, ec)) {
    if (entry.is_directory(ec) && (newest.empty() || entry.last_write_time(ec) > newestTime)) {
      newest = entry.path();
      newestTime = entry.last_write_time(ec);
    }
  }
  if (newest.empty())
    return false;
  ref_ptr<Journal> journal = new Journal(diskPath);
  if (journalRef)
    *journalRef = journal;
  if (sessionRef)
    *sessionRef = journal->archive->session(newest.filename().string());
  return true;
}

EXPORT Vec4* CSharp_agx_new_Vec4(double x, double y, double z, double w) { return new Vec4{x, y, z, w}; }
STUB_DELETE(agx, Vec4, Vec4)
EXPORT Matrix4x4* CSharp_agx_new_Matrix4x4() { return new Matrix4x4(); }
STUB_DELETE(agx, Matrix4x4, Matrix4x4)
EXPORT AffineMatrix4x4* CSharp_agx_new_AffineMatrix4x4() { return new AffineMatrix4x4(); }
STUB_DELETE(agx, AffineMatrix4x4, AffineMatrix4x4)
EXPORT UInt32Vector* CSharp_agx_new_UInt32Vector() { return new UInt32Vector(); }
STUB_DELETE(agx, UInt32Vector, UInt32Vector)
EXPORT void CSharp_agx_UInt32Vector_Add(UInt32Vector* vector, uint32_t value) { vector->values.push_back(value); }

// Runtime services: allocators, the configuration singleton, threads, timers and timing reports.

static uint64_t timerCurrentTick() {
  return std::chrono::duration_cast<std::chrono::nanoseconds>(std::chrono::steady_clock::now().time_since_epoch()).count();
}

static double timerConvertToMs(uint64_t ticks) { return ticks / 1e6; }

namespace agxCFG {
  struct ConfigScript {};
}

namespace agx {
  struct Container;
  struct Task;
  struct Statistics;

  struct ByteAllocator {
    std::string name;
    Container* container = nullptr;
    static inline bool initMemoryFlag = false;
    static inline uint32_t allocatedMemoryPattern = 0xcdcdcdcd;
    static inline uint32_t deallocatedMemoryPattern = 0xdddddddd;
  };

  struct ConfigSingleton {};

  struct Uuid {
    uint8_t bytes[16];
  };

  struct Thread {
    uint32_t id;
    bool active = true;
    bool rebind = false;
    double overhead = 0;
  };

  struct Timer {
    bool running = false;
    uint64_t startTick = 0;
    uint64_t finishedTicks = 0;

    uint64_t currentTicks() const { return running ? timerCurrentTick() - startTick : 0; }
    uint64_t numTicks() const { return finishedTicks + currentTicks(); }

    void start() {
      if (!running) {
        startTick = timerCurrentTick();
        running = true;
      }
    }

    void stop() {
      finishedTicks += currentTicks();
      running = false;
    }

    void reset(bool startAfterReset) {
      running = false;
      finishedTicks = 0;
      if (startAfterReset)
        start();
    }
  };

  struct TimingInfo {
    double current = 0;
    double accumulated = 0;
  };

  struct TimeGovernor : Referenced {
    double timeStep = 1.0 / 60;
  };

  struct TaskTimingReportHandle {
    std::vector<double> wallTime, computeCost, overhead;
  };
}

static void byteAllocatorInitMemory(void* data, size_t numBytes, uint32_t pattern) {
  for (size_t i = 0; data && i < numBytes; ++i)
    static_cast<uint8_t*>(data)[i] = reinterpret_cast<const uint8_t*>(&pattern)[i % 4];
}

static void* byteAllocatorAllocate(uint32_t numBytes, uint32_t alignment) {
  void* buffer = nullptr;
  if (posix_memalign(&buffer, std::max<size_t>(alignment, sizeof(void*)), numBytes) != 0)
    return nullptr;
  if (ByteAllocator::initMemoryFlag)
    byteAllocatorInitMemory(buffer, numBytes, ByteAllocator::allocatedMemoryPattern);
  return buffer;
}

// The block's whole usable size is filled, so a deallocation that is not told the size fills it too.
static void byteAllocatorFree(void* buffer) {
  if (ByteAllocator::initMemoryFlag)
    byteAllocatorInitMemory(buffer, malloc_usable_size(buffer), ByteAllocator::deallocatedMemoryPattern);
  free(buffer);
}

EXPORT ByteAllocator* CSharp_agx_new_ByteAllocator__SWIG_0(const char* name) { return new ByteAllocator{stub::strIn(name)}; }
EXPORT ByteAllocator* CSharp_agx_new_ByteAllocator__SWIG_1() { return new ByteAllocator(); }

EXPORT ByteAllocator* CSharp_agx_new_ByteAllocator__SWIG_2(ByteAllocator* other) {
  STUB_NOT_NULL(other, "other", nullptr);
  return new ByteAllocator{other->name};
}

STUB_DELETE(agx, ByteAllocator, ByteAllocator)

EXPORT ByteAllocator* CSharp_agx_ByteAllocator_Assign(ByteAllocator* allocator, ByteAllocator* other) {
  STUB_NOT_NULL(other, "other", nullptr);
  allocator->name = other->name;
  return allocator;
}

EXPORT char* CSharp_agx_ByteAllocator_getName(ByteAllocator* allocator) { return stub::strOut(allocator->name); }
EXPORT void* CSharp_agx_ByteAllocator_allocateBytes__SWIG_0(ByteAllocator* allocator, uint32_t numBytes, uint32_t alignment) { return byteAllocatorAllocate(numBytes, alignment); }
EXPORT void* CSharp_agx_ByteAllocator_allocateBytes__SWIG_1(ByteAllocator* allocator, uint32_t numBytes) { return byteAllocatorAllocate(numBytes, 16); }
EXPORT void CSharp_agx_ByteAllocator_deallocateBytes__SWIG_0(ByteAllocator* allocator, void* buffer, uint32_t numBytes) { byteAllocatorFree(buffer); }
EXPORT void CSharp_agx_ByteAllocator_deallocateBytes__SWIG_1(ByteAllocator* allocator, void* buffer) { byteAllocatorFree(buffer); }
EXPORT void CSharp_agx_ByteAllocator_setContainer(ByteAllocator* allocator, Container* container) { allocator->container = container; }
EXPORT void* CSharp_agx_ByteAllocator_standaloneAllocateBytes__SWIG_0(uint32_t numBytes, uint32_t alignment) { return byteAllocatorAllocate(numBytes, alignment); }
EXPORT void* CSharp_agx_ByteAllocator_standaloneAllocateBytes__SWIG_1(uint32_t numBytes) { return byteAllocatorAllocate(numBytes, 16); }
EXPORT void CSharp_agx_ByteAllocator_standaloneDeallocateTypes(void* buffer) { byteAllocatorFree(buffer); }

#define BYTE_ALLOCATOR_STATIC(name, Type) \
  EXPORT void CSharp_agx_ByteAllocator_##name##_set(Type value) { ByteAllocator::name = value; } \
  EXPORT Type CSharp_agx_ByteAllocator_##name##_get() { return ByteAllocator::name; }
BYTE_ALLOCATOR_STATIC(initMemoryFlag, unsigned int)
BYTE_ALLOCATOR_STATIC(allocatedMemoryPattern, uint32_t)
BYTE_ALLOCATOR_STATIC(deallocatedMemoryPattern, uint32_t)

EXPORT void CSharp_agx_ByteAllocator_initMemory(void* data, uint32_t numBytes, uint32_t pattern) { byteAllocatorInitMemory(data, numBytes, pattern); }

EXPORT void CSharp_agx_ByteAllocator_swap(ByteAllocator* allocator, ByteAllocator* other) {
  STUB_NOT_NULL(other, "other");
  std::swap(allocator->name, other->name);
}

// The scripts are handed out only once the default configuration is loaded.
static std::atomic<bool> configSingletonLoaded{false};
static agxCFG::ConfigScript configSingletonSettings, configSingletonCfg;

EXPORT void CSharp_agx_ConfigSingleton_loadDefaultConfiguration() { configSingletonLoaded = true; }
EXPORT ConfigSingleton* CSharp_agx_new_ConfigSingleton() { return new ConfigSingleton(); }
EXPORT agxCFG::ConfigScript* CSharp_agx_ConfigSingleton_settings() { return configSingletonLoaded ? &configSingletonSettings : nullptr; }
EXPORT agxCFG::ConfigScript* CSharp_agx_ConfigSingleton_cfg() { return configSingletonLoaded ? &configSingletonCfg : nullptr; }

struct ThreadTimelineJob {
  uint32_t threadId;
  uint64_t startTick, endTick;
  std::string description;
};

// One mutex guards the thread registry, the job timeline and the held log messages.
static std::mutex threadSystemMutex;
static std::map<uint32_t, Thread*> threadRegistry;
static uint32_t threadNextId = 0;
static std::atomic<Thread*> threadMain{nullptr};
static thread_local Thread* threadCurrent = nullptr;
static std::vector<ThreadTimelineJob> threadTimelineJobs;
static std::atomic<bool> threadTimelineEnabled{false};
static std::atomic<uint64_t> threadTimelineStartTick{0};
static std::atomic<bool> threadImmediateLogging{false};
static std::string threadHeldLogs;

static Thread* threadCurrentRegistered() {
  if (!threadCurrent) {
    std::lock_guard<std::mutex> lock(threadSystemMutex);
    threadCurrent = new Thread{threadNextId++};
    threadRegistry[threadCurrent->id] = threadCurrent;
  }
  return threadCurrent;
}

// The stand-in queues no work for a thread, so the call's own time is all overhead.
static void threadDoWork(Thread* thread) {
  uint64_t start = timerCurrentTick();
  thread->overhead += timerConvertToMs(timerCurrentTick() - start);
}

static void threadWriteLog(const std::string& text) {
  fputs(text.c_str(), stdout);
  fflush(stdout);
}

EXPORT void CSharp_agx_Thread_start(Thread* thread) { thread->active = true; }
EXPORT void CSharp_agx_Thread_stop(Thread* thread) { thread->active = false; }
EXPORT uint32_t CSharp_agx_Thread_getId(Thread* thread) { return thread->id; }
EXPORT Thread* CSharp_agx_Thread_getCurrentThread() { return threadCurrentRegistered(); }

EXPORT char* CSharp_agx_Thread_getCurrentThreadDescription() {
  Thread* thread = threadCurrentRegistered();
  return stub::strOut("Thread " + std::to_string(thread->id) + (thread == threadMain ? " (main)" : ""));
}

EXPORT Thread* CSharp_agx_Thread_getThread(uint32_t id) {
  std::lock_guard<std::mutex> lock(threadSystemMutex);
  auto found = threadRegistry.find(id);
  return found == threadRegistry.end() ? nullptr : found->second;
}

EXPORT Thread* CSharp_agx_Thread_getMainThread() { return threadMain; }
EXPORT void CSharp_agx_Thread_makeCurrentThreadMainThread() { threadMain = threadCurrentRegistered(); }
EXPORT Thread* CSharp_agx_Thread_registerAsAgxThread() { return threadCurrentRegistered(); }

// The dropped object is not freed: wrappers handed out earlier may still point at it.
EXPORT void CSharp_agx_Thread_unregisterAsAgxThread() {
  std::lock_guard<std::mutex> lock(threadSystemMutex);
  if (!threadCurrent)
    return;
  threadRegistry.erase(threadCurrent->id);
  if (threadMain == threadCurrent)
    threadMain = nullptr;
  threadCurrent = nullptr;
}

EXPORT unsigned int CSharp_agx_Thread_isMainThread() { return threadCurrent && threadCurrent == threadMain; }
EXPORT void CSharp_agx_Thread_deactivate(Thread* thread, Task* task) { thread->active = false; }
EXPORT unsigned int CSharp_agx_Thread_isActive(Thread* thread) { return thread->active; }
// Nothing in this API shuts the thread system down.
EXPORT unsigned int CSharp_agx_Thread_isShuttingDown() { return false; }
EXPORT void CSharp_agx_Thread_setEnableJobTimeline(unsigned int flag) { threadTimelineEnabled = flag; }
EXPORT unsigned int CSharp_agx_Thread_getEnableJobTimeline() { return threadTimelineEnabled; }

EXPORT void CSharp_agx_Thread_reportSystemJob(Thread* thread, uint64_t startTick, uint64_t endTick, const char* description) {
  std::lock_guard<std::mutex> lock(threadSystemMutex);
  if (threadTimelineEnabled)
    threadTimelineJobs.push_back({thread->id, startTick, endTick, stub::strIn(description)});
}

EXPORT double CSharp_agx_Thread_getOverheadTime(Thread* thread) { return thread->overhead; }
EXPORT void CSharp_agx_Thread_resetOverheadTime(Thread* thread) { thread->overhead = 0; }

// A random (version 4) uuid.
EXPORT Uuid* CSharp_agx_Thread_generateUuid(Thread* thread) {
  static thread_local std::mt19937_64 uuidRandom(std::random_device{}());
  uint64_t bits[2] = {uuidRandom(), uuidRandom()};
  Uuid* uuid = new Uuid();
  memcpy(uuid->bytes, bits, sizeof(bits));
  uuid->bytes[6] = (uuid->bytes[6] & 0x0f) | 0x40;
  uuid->bytes[8] = (uuid->bytes[8] & 0x3f) | 0x80;
  return uuid;
}

EXPORT void CSharp_agx_Thread_doWork__SWIG_0(Thread* thread, unsigned int activeFrame) { threadDoWork(thread); }
EXPORT void CSharp_agx_Thread_doWork__SWIG_1(Thread* thread) { threadDoWork(thread); }

EXPORT void CSharp_agx_Thread_initThreadSystem() {
  Thread* none = nullptr;
  threadMain.compare_exchange_strong(none, threadCurrentRegistered());
}

EXPORT void CSharp_agx_Thread_dumpTimelineLogs(const char* path) {
  STUB_NOT_NULL(path, "path");
  FILE* file = fopen(path, "w");
  if (!file) {
    stub::raiseApplication(std::string("cannot write the timeline log ") + path);
    return;
  }
  std::lock_guard<std::mutex> lock(threadSystemMutex);
  uint64_t start = threadTimelineStartTick;
  for (const ThreadTimelineJob& job : threadTimelineJobs)
    fprintf(file, "%u %lld %lld %s\n", job.threadId, (long long)(job.startTick - start), (long long)(job.endTick - start), job.description.c_str());
  fclose(file);
}

EXPORT void CSharp_agx_Thread_resetStartTick() { threadTimelineStartTick = timerCurrentTick(); }

EXPORT void CSharp_agx_Thread_flushTimelineLogs() {
  std::lock_guard<std::mutex> lock(threadSystemMutex);
  threadTimelineJobs.clear();
}

EXPORT pthread_key_t* CSharp_agx_Thread_allocatePerThreadStorage() {
  pthread_key_t* key = new pthread_key_t();
  if (pthread_key_create(key, nullptr) == 0)
    return key;
  delete key;
  return nullptr;
}

EXPORT void* CSharp_agx_Thread_readPerThreadStorage(pthread_key_t* key) { return key ? pthread_getspecific(*key) : nullptr; }

EXPORT void CSharp_agx_Thread_writePerThreadStorage(pthread_key_t* key, void* data) {
  STUB_NOT_NULL(key, "key");
  pthread_setspecific(*key, data);
}

EXPORT void CSharp_agx_Thread_freePerThreadStorage(pthread_key_t* key) {
  STUB_NOT_NULL(key, "key");
  pthread_key_delete(*key);
  delete key;
}

EXPORT void CSharp_agx_Thread_immediateLogging_set(unsigned int flag) { threadImmediateLogging = flag; }
EXPORT unsigned int CSharp_agx_Thread_immediateLogging_get() { return threadImmediateLogging; }

EXPORT int CSharp_agx_Thread_log(const char* message) {
  std::string text = stub::strIn(message);
  std::lock_guard<std::mutex> lock(threadSystemMutex);
  if (threadImmediateLogging)
    threadWriteLog(text);
  else
    threadHeldLogs += text;
  return (int)text.size();
}

EXPORT void CSharp_agx_Thread_flushLogs() {
  std::lock_guard<std::mutex> lock(threadSystemMutex);
  threadWriteLog(threadHeldLogs);
  threadHeldLogs.clear();
}

EXPORT void CSharp_agx_Thread_setEnableRebind(Thread* thread, unsigned int flag) { thread->rebind = flag; }
EXPORT unsigned int CSharp_agx_Thread_getEnableRebind(Thread* thread) { return thread->rebind; }

STUB_DELETE(agx, Uuid, Uuid)

EXPORT char* CSharp_agx_Uuid_str(Uuid* uuid) {
  char text[37];
  for (int i = 0, at = 0; i < 16; ++i)
    at += snprintf(text + at, sizeof(text) - at, i == 4 || i == 6 || i == 8 || i == 10 ? "-%02x" : "%02x", uuid->bytes[i]);
  return stub::strOut(text);
}

EXPORT Timer* CSharp_agx_new_Timer__SWIG_0(unsigned int startImmediately) {
  Timer* timer = new Timer();
  timer->reset(startImmediately);
  return timer;
}

EXPORT Timer* CSharp_agx_new_Timer__SWIG_1() { return new Timer(); }
STUB_DELETE(agx, Timer, Timer)
EXPORT void CSharp_agx_Timer_start(Timer* timer) { timer->start(); }
EXPORT void CSharp_agx_Timer_stop(Timer* timer) { timer->stop(); }
EXPORT void CSharp_agx_Timer_reset__SWIG_0(Timer* timer, unsigned int startAfterReset) { timer->reset(startAfterReset); }
EXPORT void CSharp_agx_Timer_reset__SWIG_1(Timer* timer) { timer->reset(false); }
EXPORT double CSharp_agx_Timer_getTime(Timer* timer) { return timerConvertToMs(timer->numTicks()); }
EXPORT uint64_t CSharp_agx_Timer_getNumTicks(Timer* timer) { return timer->numTicks(); }
EXPORT uint64_t CSharp_agx_Timer_getStartTick(Timer* timer) { return timer->startTick; }
EXPORT unsigned int CSharp_agx_Timer_isRunning(Timer* timer) { return timer->running; }
EXPORT double CSharp_agx_Timer_getCurrentTime(Timer* timer) { return timerConvertToMs(timer->currentTicks()); }
EXPORT uint64_t CSharp_agx_Timer_getCurrentTick() { return timerCurrentTick(); }
EXPORT double CSharp_agx_Timer_convertToMs(uint64_t ticks) { return timerConvertToMs(ticks); }
// Ticks are nanoseconds of a steady clock, so there is no clock speed to measure.
EXPORT void CSharp_agx_Timer_initClockSpeed() {}

EXPORT TimingInfo* CSharp_agx_new_TimingInfo() { return new TimingInfo(); }
STUB_DELETE(agx, TimingInfo, TimingInfo)
EXPORT void CSharp_agx_TimingInfo_current_set(TimingInfo* info, double value) { info->current = value; }
EXPORT double CSharp_agx_TimingInfo_current_get(TimingInfo* info) { return info->current; }
EXPORT void CSharp_agx_TimingInfo_accumulated_set(TimingInfo* info, double value) { info->accumulated = value; }
EXPORT double CSharp_agx_TimingInfo_accumulated_get(TimingInfo* info) { return info->accumulated; }

EXPORT TimeGovernor* CSharp_agx_new_TimeGovernor__SWIG_0() { return stub::owned(new TimeGovernor()); }

// No call hands out a clock, so only a null one reaches this.
EXPORT TimeGovernor* CSharp_agx_new_TimeGovernor__SWIG_1(void* clock) {
  STUB_NOT_NULL(clock, "clock", nullptr);
  return stub::owned(new TimeGovernor());
}

STUB_DELETE_REFERENCED(agx, TimeGovernor, TimeGovernor)
STUB_UPCAST(agx, TimeGovernor, TimeGovernor, Referenced)
EXPORT void CSharp_agx_TimeGovernor_setTimeStep(TimeGovernor* governor, double h) { governor->timeStep = h; }
EXPORT double CSharp_agx_TimeGovernor_getTimeStep(TimeGovernor* governor) { return governor->timeStep; }

static void taskTimingReportWallAndOverhead(TaskTimingReportHandle* handle, double wallTime, double overhead) {
  handle->wallTime.push_back(wallTime);
  handle->overhead.push_back(overhead);
}

EXPORT TaskTimingReportHandle* CSharp_agx_new_TaskTimingReportHandle(void* owner, Statistics* statistics) { return new TaskTimingReportHandle(); }
STUB_DELETE(agx, TaskTimingReportHandle, TaskTimingReportHandle)

EXPORT void CSharp_agx_TaskTimingReportHandle_report(TaskTimingReportHandle* handle, double wallTime, double computeCost, double overhead) {
  taskTimingReportWallAndOverhead(handle, wallTime, overhead);
  handle->computeCost.push_back(computeCost);
}

EXPORT void CSharp_agx_TaskTimingReportHandle_reportWallAndOverhead__SWIG_0(TaskTimingReportHandle* handle, double wallTime, double overhead, void* context) { taskTimingReportWallAndOverhead(handle, wallTime, overhead); }
EXPORT void CSharp_agx_TaskTimingReportHandle_reportWallAndOverhead__SWIG_1(TaskTimingReportHandle* handle, double wallTime, double overhead) { taskTimingReportWallAndOverhead(handle, wallTime, overhead); }

EXPORT void CSharp_agx_TaskTimingReportHandle_reportCostAndAdditionalOverhead(TaskTimingReportHandle* handle, double computeCost, double additionalOverhead) {
  handle->computeCost.push_back(computeCost);
  handle->overhead.push_back(additionalOverhead);
}

EXPORT void* CSharp_agx_TaskTimingReportHandle_getWallTime(TaskTimingReportHandle* handle) { return &handle->wallTime; }
EXPORT void* CSharp_agx_TaskTimingReportHandle_getOverhead(TaskTimingReportHandle* handle) { return &handle->overhead; }
EXPORT void* CSharp_agx_TaskTimingReportHandle_getComputeCost(TaskTimingReportHandle* handle) { return &handle->computeCost; }
