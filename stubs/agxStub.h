// Stand-in for the native physics engine, written for this binding's calls. It is not the engine:
// it keeps each object's state and answers from it, with no dynamics, no collision detection and
// no particles. This header holds what the module sources share: reference counting, pending
// exceptions, returned strings and the native types that more than one module uses.
#pragma once

#include <array>
#include <atomic>
#include <cmath>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <ctime>
#include <fstream>
#include <set>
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

namespace stub {
  // EventManager::DEFAULT_PRIORITY, also the priority of a sensor event added without one.
  inline constexpr int defaultEventPriority = 50;

  // Held objects in priority order, highest first; equal priorities keep the order of adding.
  template <class T> struct PriorityOrderedRefs {
    std::vector<std::pair<agx::ref_ptr<T>, int>> items;

    bool contains(T* p) const {
      for (auto& item : items)
        if (item.first.get() == p)
          return true;
      return false;
    }

    bool add(T* p, int priority) {
      if (!p || contains(p))
        return false;
      auto it = items.begin();
      while (it != items.end() && it->second >= priority)
        ++it;
      items.insert(it, {p, priority});
      return true;
    }

    bool remove(T* p) {
      for (auto it = items.begin(); it != items.end(); ++it) {
        if (it->first.get() == p) {
          items.erase(it);
          return true;
        }
      }
      return false;
    }
  };
}

namespace agxSDK {
  // A listener's simulation is that of the EventManager holding it.
  struct EventListener : agx::Referenced {
    std::string name;
    agx::ref_ptr<Simulation> simulation;
    virtual void addNotification() {}
    virtual void removeNotification() {}
  };

  struct StepEventListener : EventListener {
    virtual void preCollide(double) {}
    virtual void pre(double) {}
    virtual void post(double) {}
    virtual void last(double) {}
  };

  struct ContactEventListener : EventListener {
    virtual void contact(double, agxCollide::GeometryContact*) {}
  };
}

namespace agxModel {
  struct EventSensor;

  struct SensorEvent : agx::Referenced {
    std::string name;
    virtual void triggerEvent(double, agxSDK::Simulation*, agxCollide::GeometryContact*, EventSensor*) {}
    virtual void triggerParticleEvent(double, agxSDK::Simulation*, void*, agx::ParticleData*, void*, EventSensor*) {}
  };

  struct SensorOperation : SensorEvent {
    virtual void update(double) {}
  };

  struct EventSensor : agxSDK::StepEventListener {
    enum { SENSOR_COLLIDE, SENSOR_PRE_STEP, SENSOR_POST_STEP, SENSOR_LAST_STEP };
    agx::ref_ptr<agxCollide::Geometry> geometry;
    int triggerFlag = SENSOR_PRE_STEP, collisionMask = 0;
    bool blocker = false;
    std::set<std::string> groupNames;
    std::set<uint32_t> groupIds;
    stub::PriorityOrderedRefs<SensorEvent> events;
    std::vector<SensorEvent*> eventView;

    bool isForbiddenGeometry(agxCollide::Geometry* g) const { return g && g == geometry.get(); }

    // At the stage its flag names, runs every event for each contact of the simulation between the
    // sensor's geometry and one that is not forbidden.
    void trigger(int stage, double t) {
      if (stage != triggerFlag || !simulation || !geometry)
        return;
      auto contacts = simulation->contacts;
      auto sensorEvents = events.items;
      for (auto& contact : contacts) {
        agxCollide::Geometry* g1 = contact->geometries[0];
        agxCollide::Geometry* g2 = contact->geometries[1];
        agxCollide::Geometry* other = g1 == geometry.get() ? g2 : g2 == geometry.get() ? g1 : nullptr;
        if (other && !isForbiddenGeometry(other))
          for (auto& e : sensorEvents)
            e.first->triggerEvent(t, simulation, contact, this);
      }
    }

    void preCollide(double t) override { trigger(SENSOR_COLLIDE, t); }
    void pre(double t) override { trigger(SENSOR_PRE_STEP, t); }
    void post(double t) override { trigger(SENSOR_POST_STEP, t); }
    void last(double t) override { trigger(SENSOR_LAST_STEP, t); }
  };

  template <class T> T* newSensorEvent(const char* name) {
    T* e = stub::owned(new T());
    e->name = stub::strIn(name);
    return e;
  }
}

namespace stub {
  // The file of a particle contact dumper: a particle event appends a line with its time at every
  // stride-th event. No call of the API makes one, since the stand-in has no particles.
  struct ParticleContactDumpFile {
    agx::Name path;
    uint32_t stride = 1, events = 0;
    std::string stamp;
    std::ofstream out;

    const std::string& dateStamp() {
      std::time_t now = std::time(nullptr);
      std::tm local;
      localtime_r(&now, &local);
      char text[16];
      std::strftime(text, sizeof text, "%Y%m%d_%H%M%S", &local);
      return stamp = text;
    }

    void createFileName(const std::string& filePath) {
      size_t dot = filePath.rfind('.'), slash = filePath.rfind('/');
      if (dot == std::string::npos || (slash != std::string::npos && dot < slash))
        dot = filePath.size();
      out.close();
      path.value = filePath.substr(0, dot) + "_" + dateStamp() + filePath.substr(dot);
    }

    void append(double t) {
      if (++events % stride)
        return;
      if (!out.is_open())
        out.open(path.value, std::ios::app);
      out << t << '\n';
    }
  };

  template <class T> T* newParticleContactDumper(const char* name, const char* filepath, uint32_t stride) {
    STUB_NOT_NULL(name, "name", nullptr);
    STUB_NOT_NULL(filepath, "filepath", nullptr);
    T* dumper = agxModel::newSensorEvent<T>(name);
    dumper->dump.path.value = filepath;
    dumper->dump.stride = stride ? stride : 1;
    return dumper;
  }
}

// A sensor event's constructors with a name (raising for null) and without one.
#define STUB_SENSOR_EVENT_NEW(module, Name, Type, named, unnamed) \
  EXPORT Type* CSharp_##module##_new_##Name##__SWIG_##named(const char* name) { \
    STUB_NOT_NULL(name, "name", nullptr); \
    return agxModel::newSensorEvent<Type>(name); \
  } \
  EXPORT Type* CSharp_##module##_new_##Name##__SWIG_##unnamed() { return agxModel::newSensorEvent<Type>(nullptr); }
#define STUB_SENSOR_TRIGGER_EVENT(module, Name, Type) \
  EXPORT void CSharp_##module##_##Name##_triggerEvent(Type* e, double t, agxSDK::Simulation* simulation, agxCollide::GeometryContact* contact, agxModel::EventSensor* sensor) { \
    e->triggerEvent(t, simulation, contact, sensor); \
  }
// The arguments' names are those of the C# override, which differ between the classes.
#define STUB_SENSOR_PARTICLE_EVENT(module, Name, Type, contactName, particleDataName, geometryDataName) \
  EXPORT void CSharp_##module##_##Name##_triggerParticleEvent(Type* e, double t, agxSDK::Simulation* simulation, void* contact, agx::ParticleData* particleData, void* geometryData, agxModel::EventSensor* sensor) { \
    STUB_NOT_NULL(contact, contactName); \
    STUB_NOT_NULL(particleData, particleDataName); \
    STUB_NOT_NULL(geometryData, geometryDataName); \
    e->triggerParticleEvent(t, simulation, contact, particleData, geometryData, sensor); \
  }

namespace agx {
  struct Vec4 {
    double x = 0, y = 0, z = 0, w = 0;
  };

  struct Matrix4x4 {
    double m[16] = {1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1};
  };

  struct AffineMatrix4x4 {
    double m[16] = {1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1};
  };

  struct UInt32Vector {
    std::vector<uint32_t> values;
  };
}

namespace agxSDK {
  struct Vec3StdVector {
    std::vector<agx::Vec3> values;
  };

  struct Vec2StdVector {
    std::vector<std::array<double, 2>> values;
  };
}
