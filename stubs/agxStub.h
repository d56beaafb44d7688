// Stand-in for the native physics engine, written for this binding's calls. It is not the engine:
// it keeps each object's state and answers from it, with no dynamics, no collision detection and
// no particles. This header holds what the module sources share: reference counting, pending
// exceptions, returned strings and the native types that more than one module uses.
#pragma once

#include <atomic>
#include <cmath>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

namespace stub {
  typedef void (*ExceptionCallback)(const char* message);
  typedef void (*ArgumentExceptionCallback)(const char* message, const char* paramName);

  inline ExceptionCallback applicationCallback = nullptr;
  inline ArgumentExceptionCallback argumentNullCallback = nullptr;

  // Both record a pending exception on the calling thread; the wrapper throws it after the call.
  inline void raiseApplication(const std::string& message) {
    if (applicationCallback)
      applicationCallback(message.c_str());
  }

  inline void raiseArgumentNull(const char* paramName) {
    if (argumentNullCallback)
      argumentNullCallback((std::string(paramName) + " is null").c_str(), paramName);
  }

  // A returned string is freed by the managed runtime, so it must come from malloc.
  inline char* strOut(const std::string& s) {
    return strdup(s.c_str());
  }

  inline std::string strIn(const char* s) {
    return s ? std::string(s) : std::string();
  }
}

// Raises ArgumentNullException for a null argument and leaves the entry point with the value given.
#define STUB_NOT_NULL(arg, paramName, ...) \
  if (!(arg)) { stub::raiseArgumentNull(paramName); return __VA_ARGS__; }

namespace agx {
  struct Referenced {
    std::atomic<int> refCount{0};
    virtual ~Referenced() {}
  };

  inline void ref(Referenced* r) {
    if (r)
      r->refCount++;
  }

  inline void unref(Referenced* r) {
    if (r && --r->refCount == 0)
      delete r;
  }

  template <class T> class ref_ptr {
  public:
    ref_ptr(T* p = nullptr) : m_p(p) { ref(m_p); }
    ref_ptr(const ref_ptr& other) : m_p(other.m_p) { ref(m_p); }
    ~ref_ptr() { unref(m_p); }
    ref_ptr& operator=(const ref_ptr& other) {
      T* old = m_p;
      m_p = other.m_p;
      ref(m_p);
      unref(old);
      return *this;
    }
    T* get() const { return m_p; }
    T* operator->() const { return m_p; }
    operator T*() const { return m_p; }

  private:
    T* m_p;
  };

  struct Vec3 {
    double x = 0, y = 0, z = 0;
    Vec3() {}
    Vec3(double x_, double y_, double z_) : x(x_), y(y_), z(z_) {}
    Vec3 operator-(const Vec3& o) const { return Vec3(x - o.x, y - o.y, z - o.z); }
    double length() const { return std::sqrt(x * x + y * y + z * z); }
    Vec3 normal() const {
      double l = length();
      return l > 0 ? Vec3(x / l, y / l, z / l) : *this;
    }
  };

  struct Name {
    std::string value;
  };

  struct agxObject : Referenced {};
  struct Component : agxObject {};
  struct RigidBody : agxObject {};
  struct Frame : Referenced {};
  struct Material;
  struct ParticleData {};
  struct ParticleEmitter : Referenced {};

  struct LockController : Referenced {
    bool enabled = false;
    double position = 0;
  };
  struct TargetSpeedController : Referenced {};
  struct ElectricMotorController : Referenced {};
  struct RangeController : Referenced {};
  struct ScrewController : Referenced {};

  struct Constraint : Referenced {
    ref_ptr<RigidBody> bodies[2];
    ref_ptr<Frame> frames[2];
    virtual int getNumDOF() const { return 0; }

    bool addRigidBody(RigidBody* body, Frame* frame) {
      for (int i = 0; body && i < 2; ++i) {
        if (!bodies[i]) {
          bodies[i] = body;
          frames[i] = frame;
          return true;
        }
      }
      return false;
    }
  };

  // The stand-in's bodies never move, so body 2 stays at rest relative to body 1: the angle about
  // the axis and its rate are both 0.
  struct Constraint1DOF : Constraint {
    ref_ptr<LockController> lock = new LockController();
    ref_ptr<TargetSpeedController> motor = new TargetSpeedController();
    ref_ptr<ElectricMotorController> electricMotor = new ElectricMotorController();
    ref_ptr<RangeController> range = new RangeController();
    virtual double getAngle() const { return 0; }
    virtual double getCurrentSpeed() const { return 0; }
  };
}

namespace agxCollide {
  struct Geometry : agx::Referenced {
    agx::RigidBody* body = nullptr;
    agx::Material* material = nullptr;
  };

  struct GeometryContact : agx::Referenced {
    agx::ref_ptr<Geometry> geometries[2];
  };

  struct GeometryPair : agx::Referenced {
    agx::ref_ptr<Geometry> geometries[2];
  };

  struct GeometryContactPtrVector {
    std::vector<agx::ref_ptr<GeometryContact>> contacts;
  };
}

namespace agxSDK {
  struct Simulation : agx::Referenced {
    // The contacts of the current step; nothing detects collisions, so a caller hands them in.
    std::vector<agx::ref_ptr<agxCollide::GeometryContact>> contacts;
  };
}

namespace stub {
  // A new object for an owning wrapper, which holds one reference until delete_X releases it.
  template <class T> T* owned(T* p) {
    agx::ref(p);
    return p;
  }
}

#define STUB_UPCAST(module, Name, Type, Base) \
  EXPORT Base* CSharp_##module##_##Name##_SWIGUpcast(Type* p) { return static_cast<Base*>(p); }
#define STUB_DELETE_REFERENCED(module, Name, Type) \
  EXPORT void CSharp_##module##_delete_##Name(Type* p) { agx::unref(p); }
#define STUB_DELETE(module, Name, Type) \
  EXPORT void CSharp_##module##_delete_##Name(Type* p) { delete p; }

namespace agx {
  // The few parameters that a contact material derives from its two materials.
  struct Material : agxObject {
    std::string name;
    double friction = 0.5, restitution = 0.5, youngsModulus = 1e8;
    Material(const std::string& n) : name(n) {}
  };

  struct ContactMaterial : Referenced {
    ref_ptr<Material> materials[2];
    double friction = 0, restitution = 0, youngsModulus = 0;
    bool contactReduction = false;

    ContactMaterial(Material* m1, Material* m2) {
      materials[0] = m1;
      materials[1] = m2;
      calculate();
    }

    // Geometric means for friction and restitution; the two stiffnesses act in series.
    void calculate() {
      if (!materials[0] || !materials[1])
        return;
      const Material& a = *materials[0];
      const Material& b = *materials[1];
      friction = std::sqrt(a.friction * b.friction);
      restitution = std::sqrt(a.restitution * b.restitution);
      youngsModulus = a.youngsModulus * b.youngsModulus / (a.youngsModulus + b.youngsModulus);
    }
  };
}
