// Stand-in for the native physics engine, written for this binding's calls: the entry points of
// the agxSDK wrappers.
#include "agxStub.h"

#include <algorithm>
#include <condition_variable>
#include <mutex>
#include <thread>

using namespace agxSDK;

EXPORT Simulation* CSharp_agxSDK_new_Simulation() { return stub::owned(new Simulation()); }
STUB_DELETE_REFERENCED(agxSDK, Simulation, Simulation)

namespace agxSDK {
  struct MaterialManager : agx::Component {
    agx::ref_ptr<agx::Material> defaultMaterial = new agx::Material("DefaultMaterial");
    std::vector<agx::ref_ptr<agx::Material>> materials{defaultMaterial};
    std::vector<agx::ref_ptr<agx::ContactMaterial>> contactMaterials;
  };

  // Reference counted, so that a StatisticsData property can hold the data a caller gives it.
  template <class T> struct StatisticsListenerData : agx::Referenced {
    std::string id;
    T value = 0;
    double time = 0;
    bool stored = false;
    uint64_t bodies[2] = {}, geometries[2] = {};

    StatisticsListenerData(const std::string& i) : id(i) {}

    void reset(T val = 0) {
      value = val;
      time = 0;
      stored = false;
      bodies[0] = bodies[1] = geometries[0] = geometries[1] = 0;
    }

    T compareAndStore(bool max, double t, T val, agx::RigidBody* b1, agx::RigidBody* b2, agxCollide::Geometry* g1, agxCollide::Geometry* g2) {
      if (!stored || (max ? val > value : val < value)) {
        stored = true;
        time = t;
        value = val;
        bodies[0] = (uintptr_t)b1;
        bodies[1] = (uintptr_t)b2;
        geometries[0] = (uintptr_t)g1;
        geometries[1] = (uintptr_t)g2;
      }
      return value;
    }
  };

  typedef StatisticsListenerData<uint32_t> UInt32StatisticsListenerData;
  typedef StatisticsListenerData<double> RealStatisticsListenerData;

#define STATISTICS_DATA_PROPERTIES(X) \
  X(UInt32, numShapes) X(UInt32, numBodies) X(UInt32, numConstraints) X(UInt32, maxNumContactsPerTimestep) \
  X(UInt32, numContacts) X(UInt32, totalNumContacts) X(UInt32, numTriangles) X(Real, maxLinearSpeed) \
  X(Real, maxAngularSpeed) X(Real, maxContactSpeed) X(Real, maxPenetrationDepth) X(Real, minContactFeature) \
  X(Real, maxContactSpeedFeatureRatio) X(Real, maxFeatureSpeed) X(Real, maxFeature) X(Real, minFeature)
#define STATISTICS_DATA_MEMBER(Kind, name) agx::ref_ptr<Kind##StatisticsListenerData> name = new Kind##StatisticsListenerData(#name);
#define STATISTICS_DATA_RESET(Kind, name) if (name) name->reset();

  struct StatisticsData : agx::Referenced {
    STATISTICS_DATA_PROPERTIES(STATISTICS_DATA_MEMBER)
    agx::ref_ptr<Simulation> simulation;
    agx::ref_ptr<agx::Component> dataRoot = new agx::Component();
    void reset() { STATISTICS_DATA_PROPERTIES(STATISTICS_DATA_RESET) }
  };

  // The step lock is counted and owned by a thread rather than a std::mutex: a ScopedStepLock may
  // be released on another thread (the finalizer's), and its own thread may take it again.
  struct SimulationController : agx::Referenced {
    std::mutex mutex;
    std::condition_variable released;
    std::thread::id owner;
    int depth = 0;

    void lockStep() {
      std::unique_lock<std::mutex> guard(mutex);
      released.wait(guard, [this] { return depth == 0 || owner == std::this_thread::get_id(); });
      owner = std::this_thread::get_id();
      depth++;
    }

    void unlockStep() {
      std::lock_guard<std::mutex> guard(mutex);
      if (--depth == 0)
        released.notify_all();
    }
  };

  struct ScopedStepLock {
    agx::ref_ptr<SimulationController> controller;
    ScopedStepLock(SimulationController* c) : controller(c) {
      if (c)
        c->lockStep();
    }
    ~ScopedStepLock() {
      if (controller)
        controller->unlockStep();
    }
  };
}

template <class T> static bool materialManagerAdd(std::vector<agx::ref_ptr<T>>& list, T* item) {
  if (!item || std::find(list.begin(), list.end(), item) != list.end())
    return false;
  list.push_back(item);
  return true;
}

template <class T> static bool materialManagerRemove(std::vector<agx::ref_ptr<T>>& list, T* item) {
  auto it = std::find(list.begin(), list.end(), item);
  if (!item || it == list.end())
    return false;
  list.erase(it);
  return true;
}

static agx::ContactMaterial* materialManagerFindContact(MaterialManager* manager, agx::Material* m1, agx::Material* m2) {
  for (agx::ContactMaterial* cm : manager->contactMaterials) {
    if ((cm->materials[0] == m1 && cm->materials[1] == m2) || (cm->materials[0] == m2 && cm->materials[1] == m1))
      return cm;
  }
  return nullptr;
}

// No contact material is made for a missing material.
static agx::ContactMaterial* materialManagerGetOrCreate(MaterialManager* manager, agx::Material* m1, agx::Material* m2) {
  agx::ContactMaterial* cm = materialManagerFindContact(manager, m1, m2);
  if (!cm && m1 && m2) {
    cm = new agx::ContactMaterial(m1, m2);
    manager->contactMaterials.push_back(cm);
  }
  return cm;
}

STUB_UPCAST(agxSDK, MaterialManager, MaterialManager, agx::Component)
EXPORT MaterialManager* CSharp_agxSDK_new_MaterialManager() { return stub::owned(new MaterialManager()); }
STUB_DELETE_REFERENCED(agxSDK, MaterialManager, MaterialManager)
EXPORT void CSharp_agxSDK_MaterialManager_calculateContactMaterial(agx::ContactMaterial* cm) { if (cm) cm->calculate(); }
EXPORT unsigned int CSharp_agxSDK_MaterialManager_add__SWIG_0(MaterialManager* manager, agx::Material* material) { return materialManagerAdd(manager->materials, material); }

// The manager keeps one contact material a pair: a new one for a known pair replaces the old one.
EXPORT unsigned int CSharp_agxSDK_MaterialManager_add__SWIG_1(MaterialManager* manager, agx::ContactMaterial* cm) {
  agx::ContactMaterial* old = cm ? materialManagerFindContact(manager, cm->materials[0], cm->materials[1]) : nullptr;
  if (!cm || old == cm)
    return false;
  materialManagerRemove(manager->contactMaterials, old);
  manager->contactMaterials.push_back(cm);
  return true;
}

EXPORT unsigned int CSharp_agxSDK_MaterialManager_remove__SWIG_0(MaterialManager* manager, agx::Material* material) { return materialManagerRemove(manager->materials, material); }
EXPORT unsigned int CSharp_agxSDK_MaterialManager_remove__SWIG_1(MaterialManager* manager, agx::ContactMaterial* cm) { return materialManagerRemove(manager->contactMaterials, cm); }
EXPORT agx::ContactMaterial* CSharp_agxSDK_MaterialManager_getOrCreateContactMaterial__SWIG_0(MaterialManager* manager, agx::Material* m1, agx::Material* m2) { return materialManagerGetOrCreate(manager, m1, m2); }
EXPORT agx::ContactMaterial* CSharp_agxSDK_MaterialManager_getContactMaterial(MaterialManager* manager, agx::Material* m1, agx::Material* m2) { return materialManagerFindContact(manager, m1, m2); }

EXPORT agx::Material* CSharp_agxSDK_MaterialManager_getMaterial__SWIG_0(MaterialManager* manager, const char* name) {
  STUB_NOT_NULL(name, "name", nullptr);
  for (agx::Material* material : manager->materials) {
    if (material->name == name)
      return material;
  }
  return nullptr;
}

EXPORT agx::Material* CSharp_agxSDK_MaterialManager_getDefaultMaterial(MaterialManager* manager) { return manager->defaultMaterial; }

// Nothing in this API turns contact reduction on, so this answers false.
EXPORT unsigned int CSharp_agxSDK_MaterialManager_hasMaterialsWithContactReduction(MaterialManager* manager) {
  return std::any_of(manager->contactMaterials.begin(), manager->contactMaterials.end(), [](agx::ContactMaterial* cm) { return cm->contactReduction; });
}

// A geometry without a material, as every geometry of this API is, meets with the default one.
EXPORT agx::ContactMaterial* CSharp_agxSDK_MaterialManager_getOrCreateContactMaterial__SWIG_1(MaterialManager* manager, agxCollide::GeometryContact* contact) {
  if (!contact)
    return nullptr;
  agx::Material* m[2];
  for (int i = 0; i < 2; ++i)
    m[i] = contact->geometries[i] && contact->geometries[i]->material ? contact->geometries[i]->material : manager->defaultMaterial.get();
  return materialManagerGetOrCreate(manager, m[0], m[1]);
}

#define STATISTICS_LISTENER_DATA(Name, T) \
  EXPORT Name* CSharp_agxSDK_new_##Name(StatisticsData* parent, const char* id) { \
    STUB_NOT_NULL(id, "id", nullptr); \
    return stub::owned(new Name(id)); \
  } \
  STUB_DELETE_REFERENCED(agxSDK, Name, Name) \
  EXPORT double CSharp_agxSDK_##Name##_getTime(Name* d) { return d->time; } \
  EXPORT uint64_t CSharp_agxSDK_##Name##_getGeometry1(Name* d) { return d->geometries[0]; } \
  EXPORT uint64_t CSharp_agxSDK_##Name##_getGeometry2(Name* d) { return d->geometries[1]; } \
  EXPORT uint64_t CSharp_agxSDK_##Name##_getBody1(Name* d) { return d->bodies[0]; } \
  EXPORT uint64_t CSharp_agxSDK_##Name##_getBody2(Name* d) { return d->bodies[1]; } \
  EXPORT T CSharp_agxSDK_##Name##_compareAndStoreMax__SWIG_0(Name* d, double t, T val, agx::RigidBody* b1, agx::RigidBody* b2) { return d->compareAndStore(true, t, val, b1, b2, nullptr, nullptr); } \
  EXPORT T CSharp_agxSDK_##Name##_compareAndStoreMax__SWIG_1(Name* d, double t, T val, agx::RigidBody* b1) { return d->compareAndStore(true, t, val, b1, nullptr, nullptr, nullptr); } \
  EXPORT T CSharp_agxSDK_##Name##_compareAndStoreMax__SWIG_2(Name* d, double t, T val) { return d->compareAndStore(true, t, val, nullptr, nullptr, nullptr, nullptr); } \
  EXPORT T CSharp_agxSDK_##Name##_compareAndStoreMax__SWIG_3(Name* d, double t, T val, agxCollide::Geometry* g1, agxCollide::Geometry* g2) { return d->compareAndStore(true, t, val, nullptr, nullptr, g1, g2); } \
  EXPORT T CSharp_agxSDK_##Name##_compareAndStoreMax__SWIG_4(Name* d, double t, T val, agxCollide::Geometry* g1) { return d->compareAndStore(true, t, val, nullptr, nullptr, g1, nullptr); } \
  EXPORT T CSharp_agxSDK_##Name##_compareAndStoreMin__SWIG_0(Name* d, double t, T val, agx::RigidBody* b1, agx::RigidBody* b2) { return d->compareAndStore(false, t, val, b1, b2, nullptr, nullptr); } \
  EXPORT T CSharp_agxSDK_##Name##_compareAndStoreMin__SWIG_1(Name* d, double t, T val, agx::RigidBody* b1) { return d->compareAndStore(false, t, val, b1, nullptr, nullptr, nullptr); } \
  EXPORT T CSharp_agxSDK_##Name##_compareAndStoreMin__SWIG_2(Name* d, double t, T val, agxCollide::Geometry* g1, agxCollide::Geometry* g2) { return d->compareAndStore(false, t, val, nullptr, nullptr, g1, g2); } \
  EXPORT T CSharp_agxSDK_##Name##_compareAndStoreMin__SWIG_3(Name* d, double t, T val, agxCollide::Geometry* g1) { return d->compareAndStore(false, t, val, nullptr, nullptr, g1, nullptr); } \
  EXPORT T CSharp_agxSDK_##Name##_get(Name* d) { return d->value; } \
  EXPORT void CSharp_agxSDK_##Name##_inc(Name* d) { d->value += 1; } \
  EXPORT void CSharp_agxSDK_##Name##_set__SWIG_0(Name* d, T val) { d->value = val; } \
  EXPORT void CSharp_agxSDK_##Name##_set__SWIG_1(Name* d, double t, T val) { d->time = t; d->value = val; } \
  EXPORT void CSharp_agxSDK_##Name##_reset__SWIG_0(Name* d, T val) { d->reset(val); } \
  EXPORT void CSharp_agxSDK_##Name##_reset__SWIG_1(Name* d) { d->reset(); }

STATISTICS_LISTENER_DATA(UInt32StatisticsListenerData, uint32_t)
STATISTICS_LISTENER_DATA(RealStatisticsListenerData, double)

STUB_UPCAST(agxSDK, StatisticsData, StatisticsData, agx::Referenced)
EXPORT StatisticsData* CSharp_agxSDK_new_StatisticsData() { return stub::owned(new StatisticsData()); }
EXPORT void CSharp_agxSDK_StatisticsData_reset(StatisticsData* data) { data->reset(); }
EXPORT void CSharp_agxSDK_StatisticsData_setSimulation(StatisticsData* data, Simulation* simulation) { data->simulation = simulation; }
EXPORT Simulation* CSharp_agxSDK_StatisticsData_getSimulation(StatisticsData* data) { return data->simulation; }
EXPORT agx::Component* CSharp_agxSDK_StatisticsData_getDataRoot(StatisticsData* data) { return data->dataRoot; }

#define STATISTICS_DATA_PROPERTY(Kind, name) \
  EXPORT void CSharp_agxSDK_StatisticsData_##name##_set(StatisticsData* data, Kind##StatisticsListenerData* value) { data->name = value; } \
  EXPORT Kind##StatisticsListenerData* CSharp_agxSDK_StatisticsData_##name##_get(StatisticsData* data) { return data->name; }
STATISTICS_DATA_PROPERTIES(STATISTICS_DATA_PROPERTY)

EXPORT SimulationController* CSharp_agxSDK_new_SimulationController() { return stub::owned(new SimulationController()); }
STUB_DELETE_REFERENCED(agxSDK, SimulationController, SimulationController)
EXPORT ScopedStepLock* CSharp_agxSDK_new_ScopedStepLock(SimulationController* controller) { return new ScopedStepLock(controller); }
STUB_DELETE(agxSDK, ScopedStepLock, ScopedStepLock)

namespace agxSDK {
  struct EventManager : agx::Referenced {
    agx::ref_ptr<Simulation> simulation;
    bool detailedStatistics = true;
    stub::PriorityOrderedRefs<EventListener> listeners;

    bool add(EventListener* listener, int priority) {
      if (!listeners.add(listener, priority))
        return false;
      listener->simulation = simulation;
      listener->addNotification();
      return true;
    }

    template <class L, class F> void each(F f) {
      auto held = listeners.items;
      for (auto& item : held)
        if (L* listener = dynamic_cast<L*>(item.first.get()))
          f(listener);
    }
  };

  struct GeometryFilter {
    agx::ref_ptr<agxCollide::Geometry> geometries[2];
    int count = 0;

    bool match(agxCollide::Geometry* a, agxCollide::Geometry* b) const {
      agxCollide::Geometry* g1 = geometries[0];
      agxCollide::Geometry* g2 = geometries[1];
      return count == 0 || (count == 1 && (a == g1 || b == g1)) || (count == 2 && ((a == g1 && b == g2) || (a == g2 && b == g1)));
    }
  };
}

STUB_UPCAST(agxSDK, EventListener, EventListener, agx::Referenced)
EXPORT void CSharp_agxSDK_EventListener_addNotification(EventListener* l) { l->addNotification(); }
EXPORT void CSharp_agxSDK_EventListener_removeNotification(EventListener* l) { l->removeNotification(); }
EXPORT void CSharp_agxSDK_EventListener_setName(EventListener* l, const char* name) { l->name = stub::strIn(name); }
EXPORT char* CSharp_agxSDK_EventListener_getName(EventListener* l) { return stub::strOut(l->name); }

STUB_UPCAST(agxSDK, StepEventListener, StepEventListener, EventListener)
EXPORT void CSharp_agxSDK_StepEventListener_preCollide(StepEventListener* l, double t) { l->preCollide(t); }
EXPORT void CSharp_agxSDK_StepEventListener_pre(StepEventListener* l, double t) { l->pre(t); }
EXPORT void CSharp_agxSDK_StepEventListener_post(StepEventListener* l, double t) { l->post(t); }
EXPORT void CSharp_agxSDK_StepEventListener_last(StepEventListener* l, double t) { l->last(t); }

STUB_UPCAST(agxSDK, ContactEventListener, ContactEventListener, EventListener)

STUB_UPCAST(agxSDK, EventManager, EventManager, agx::Referenced)

EXPORT EventManager* CSharp_agxSDK_new_EventManager(Simulation* simulation) {
  EventManager* manager = stub::owned(new EventManager());
  manager->simulation = simulation;
  return manager;
}

#define EVENT_MANAGER_ADD(Type) \
  EXPORT unsigned int CSharp_agxSDK_EventManager_add##Type##__SWIG_0(EventManager* m, Type* l, int priority) { return m->add(l, priority); } \
  EXPORT unsigned int CSharp_agxSDK_EventManager_add##Type##__SWIG_1(EventManager* m, Type* l) { return m->add(l, stub::defaultEventPriority); }
EVENT_MANAGER_ADD(StepEventListener)
EVENT_MANAGER_ADD(ContactEventListener)
EVENT_MANAGER_ADD(EventListener)

EXPORT unsigned int CSharp_agxSDK_EventManager_removeEventListener(EventManager* m, EventListener* l) {
  if (!m->listeners.contains(l))
    return false;
  l->removeNotification();
  l->simulation = nullptr;
  return m->listeners.remove(l);
}

EXPORT EventListener* CSharp_agxSDK_EventManager_getEventListener__SWIG_0(EventManager* m, const char* name) {
  STUB_NOT_NULL(name, "name", nullptr);
  for (auto& item : m->listeners.items)
    if (item.first->name == name)
      return item.first;
  return nullptr;
}

EXPORT void CSharp_agxSDK_EventManager_triggerPreCollideStepEvent(EventManager* m, double t) { m->each<StepEventListener>([t](StepEventListener* l) { l->preCollide(t); }); }
EXPORT void CSharp_agxSDK_EventManager_triggerPreStepEvent(EventManager* m, double t) { m->each<StepEventListener>([t](StepEventListener* l) { l->pre(t); }); }
EXPORT void CSharp_agxSDK_EventManager_triggerPostStepEvent(EventManager* m, double t) { m->each<StepEventListener>([t](StepEventListener* l) { l->post(t); }); }
EXPORT void CSharp_agxSDK_EventManager_triggerLastStepEvent(EventManager* m, double t) { m->each<StepEventListener>([t](StepEventListener* l) { l->last(t); }); }

EXPORT void CSharp_agxSDK_EventManager_triggerContactEventListeners(EventManager* m, double t, agxCollide::GeometryContactPtrVector* contacts) {
  STUB_NOT_NULL(contacts, "contacts");
  if (m->simulation)
    m->simulation->contacts = contacts->contacts;
  m->each<ContactEventListener>([&](ContactEventListener* l) {
    for (auto& contact : contacts->contacts)
      l->contact(t, contact);
  });
}

EXPORT void CSharp_agxSDK_EventManager_setEnableDetailedStatisticsReport(EventManager* m, unsigned int enable) { m->detailedStatistics = enable; }
EXPORT unsigned int CSharp_agxSDK_EventManager_getEnableDetailedStatisticsReport(EventManager* m) { return m->detailedStatistics; }

static GeometryFilter* newGeometryFilter(int count, agxCollide::Geometry* g1, agxCollide::Geometry* g2) {
  GeometryFilter* filter = new GeometryFilter();
  filter->count = count;
  filter->geometries[0] = g1;
  filter->geometries[1] = g2;
  return filter;
}

EXPORT GeometryFilter* CSharp_agxSDK_new_GeometryFilter__SWIG_0() { return newGeometryFilter(0, nullptr, nullptr); }
EXPORT GeometryFilter* CSharp_agxSDK_new_GeometryFilter__SWIG_1(agxCollide::Geometry* g) { return newGeometryFilter(1, g, nullptr); }
EXPORT GeometryFilter* CSharp_agxSDK_new_GeometryFilter__SWIG_2(agxCollide::Geometry* g1, agxCollide::Geometry* g2) { return newGeometryFilter(2, g1, g2); }
STUB_DELETE(agxSDK, GeometryFilter, GeometryFilter)

EXPORT unsigned int CSharp_agxSDK_GeometryFilter_match__SWIG_0(GeometryFilter* f, agxCollide::GeometryContact* cd) {
  STUB_NOT_NULL(cd, "cd", false);
  return f->match(cd->geometries[0], cd->geometries[1]);
}

EXPORT unsigned int CSharp_agxSDK_GeometryFilter_match__SWIG_1(GeometryFilter* f, agxCollide::GeometryPair* geometryPair) {
  STUB_NOT_NULL(geometryPair, "geometryPair", false);
  return f->match(geometryPair->geometries[0], geometryPair->geometries[1]);
}

EXPORT Vec3StdVector* CSharp_agxSDK_new_Vec3StdVector() { return new Vec3StdVector(); }
STUB_DELETE(agxSDK, Vec3StdVector, Vec3StdVector)

EXPORT void CSharp_agxSDK_Vec3StdVector_Add(Vec3StdVector* vector, agx::Vec3* value) {
  if (value)
    vector->values.push_back(*value);
}

EXPORT Vec2StdVector* CSharp_agxSDK_new_Vec2StdVector() { return new Vec2StdVector(); }
STUB_DELETE(agxSDK, Vec2StdVector, Vec2StdVector)
