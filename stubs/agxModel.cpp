// Stand-in for the native physics engine, written for this binding's calls: the entry points of
// the agxModel wrappers.
#include "agxStub.h"

#include <algorithm>

// The drivetrain: units joined through connectors. Nothing steps a simulation, so every dimension
// stays at rest (angle and angular velocity 0), and torques, powers and violations follow from that.
namespace agxModel {
  struct PhysicalDimension : agx::Referenced {
    double angle = 0, angularVelocity = 0;
    virtual int getType() const = 0;
  };

  struct RotationalDimension : PhysicalDimension {
    int getType() const override { return 0; }
  };

  struct PowerLine : agx::Referenced {};
  struct PhysicalDimensionMultiBodyConstraintImplementation : agx::Referenced {};
  struct Connector;

  // A connection and its connector hold each other; disconnect() breaks that cycle.
  struct Connection : agx::Referenced {
    agx::ref_ptr<PhysicalDimension> dimension;
    agx::ref_ptr<Connector> connector;
    Connection(PhysicalDimension* d) : dimension(d) {}
    bool connect(Connection* output, Connector* c);
    bool disconnect();
    bool isValid() const;
  };

  // Side 0 holds the input connections, side 1 the output connections.
  struct Connector : agx::Referenced {
    std::vector<agx::ref_ptr<Connection>> connections[2];
    int capacity[2] = {1, 1};
    double ratio = 1, ratioDerivative = 0;
    bool enabledInitially = true;
    agx::ref_ptr<PhysicalDimensionMultiBodyConstraintImplementation> constraint;

    bool hasRoom(int side) const { return (int)connections[side].size() < capacity[side]; }
    bool complete() const { return !connections[0].empty() && !connections[1].empty(); }

    bool setConnection(Connection* c, bool input) {
      if (!c || !hasRoom(!input))
        return false;
      connections[!input].push_back(c);
      c->connector = this;
      return true;
    }

    bool has(int side, Connection* c) const {
      return c && std::find(connections[side].begin(), connections[side].end(), c) != connections[side].end();
    }

    Connection* at(int side, uint32_t i) const { return i < connections[side].size() ? connections[side][i].get() : nullptr; }

    Connection* find(int side, PhysicalDimension* d) const {
      for (const auto& c : connections[side])
        if (c->dimension == d)
          return c;
      return nullptr;
    }

    int type(int side) const {
      Connection* c = at(side, 0);
      return c && c->dimension ? c->dimension->getType() : -1;
    }

    double violation() const {
      Connection* in = at(0, 0);
      Connection* out = at(1, 0);
      return in && out && in->dimension && out->dimension ? in->dimension->angle * ratio - out->dimension->angle : 0;
    }

    PhysicalDimensionMultiBodyConstraintImplementation* createConstraint() {
      constraint = new PhysicalDimensionMultiBodyConstraintImplementation();
      return constraint;
    }
  };

  struct RotationalConnector : Connector {};

  struct DifferentialConnector : RotationalConnector {
    DifferentialConnector() { capacity[1] = 2; }
  };

  struct DifferentialLockConnector : RotationalConnector {
    DifferentialLockConnector() { capacity[1] = 2; }
  };

  bool Connection::connect(Connection* output, Connector* c) {
    if (!output || !c || !c->hasRoom(0) || !c->hasRoom(1))
      return false;
    return c->setConnection(this, true) && c->setConnection(output, false);
  }

  bool Connection::disconnect() {
    agx::ref_ptr<Connector> c = connector;
    if (!c)
      return false;
    connector = nullptr;
    // The connector may hold the last reference to this connection, so nothing of it is read after.
    for (auto& side : c->connections)
      side.erase(std::remove(side.begin(), side.end(), this), side.end());
    return true;
  }

  bool Connection::isValid() const { return connector && connector->complete(); }

  // connectors[i] joins this unit to children[i]; a parent holds its children, a child only sees
  // its parents.
  struct Unit : agx::Referenced {
    std::vector<agx::ref_ptr<PhysicalDimension>> dimensions;
    std::vector<agx::ref_ptr<Unit>> children;
    std::vector<Unit*> parents;
    std::vector<agx::ref_ptr<Connector>> connectors;
    agx::ref_ptr<agx::RigidBody> body;
    bool initialized = false, traversed = false;

    virtual Connector* preferedConnector(int) const { return nullptr; }

    PhysicalDimension* getDimension(int type) const {
      for (const auto& d : dimensions)
        if (d->getType() == type)
          return d;
      return nullptr;
    }

    int childIndex(const Unit* u) const {
      auto it = std::find(children.begin(), children.end(), u);
      return it == children.end() ? -1 : int(it - children.begin());
    }

    bool descendsFrom(const Unit* u) const {
      if (this == u)
        return true;
      for (Unit* p : parents)
        if (p->descendsFrom(u))
          return true;
      return false;
    }

    // Without a connector the unit reuses the one of its first child, so a unit takes as many
    // children as that connector has outputs: two for a differential, one for the others. An
    // ancestor is refused as well, since a loop would make calculateRatio walk forever.
    bool connect(Unit* other, int type, Connector* given) {
      PhysicalDimension* from = getDimension(type);
      PhysicalDimension* to = other ? other->getDimension(type) : nullptr;
      if (!from || !to || descendsFrom(other) || childIndex(other) >= 0)
        return false;
      agx::ref_ptr<Connector> c = given ? given : connectors.empty() ? preferedConnector(type) : connectors[0].get();
      bool hasInput = c && c->find(0, from);
      if (!c || !c->hasRoom(1) || (!hasInput && !c->hasRoom(0)))
        return false;
      if (!hasInput)
        c->setConnection(new Connection(from), true);
      c->setConnection(new Connection(to), false);
      children.push_back(other);
      connectors.push_back(c);
      other->parents.push_back(this);
      return true;
    }

    bool disconnect(Unit* other) {
      int i = childIndex(other);
      if (i < 0)
        return false;
      agx::ref_ptr<Connector> c = connectors[i];
      for (const auto& d : other->dimensions)
        if (Connection* out = c->find(1, d))
          out->disconnect();
      // An input that no longer names this connector (cleared or moved) would not leave it.
      while (c->connections[1].empty() && !c->connections[0].empty() && c->connections[0][0]->connector == c.get())
        c->connections[0][0]->disconnect();
      other->parents.erase(std::find(other->parents.begin(), other->parents.end(), this));
      children.erase(children.begin() + i);
      connectors.erase(connectors.begin() + i);
      return true;
    }

    double calculateRatio(int type) const {
      double ratio = 1;
      for (const Unit* u = this; !u->parents.empty(); u = u->parents[0]) {
        const Unit* parent = u->parents[0];
        Connector* c = parent->connectors[parent->childIndex(u)];
        if (c->type(1) == type)
          ratio *= c->ratio;
      }
      return ratio;
    }

    bool isValid() const {
      for (const auto& c : connectors)
        if (!c->complete())
          return false;
      return true;
    }

    bool addNotification(agxSDK::Simulation* simulation) {
      if (simulation)
        initialized = true;
      return simulation != nullptr;
    }

    bool removeNotification() {
      bool was = initialized;
      initialized = false;
      return was;
    }
  };

  struct RotationalUnit : Unit {
    agx::Vec3 direction = agx::Vec3(1, 0, 0);
    double inertia = 1, angularVelocityDamping = 0;
    RotationalUnit() { dimensions.push_back(new RotationalDimension()); }
    Connector* preferedConnector(int type) const override { return type == 0 ? new RotationalConnector() : nullptr; }
    RotationalDimension* rotationalDimension() const { return static_cast<RotationalDimension*>(dimensions[0].get()); }
  };

  struct Differential : RotationalUnit {
    bool locked = false;

    Connector* preferedConnector(int type) const override {
      if (type != 0)
        return nullptr;
      return locked ? static_cast<Connector*>(new DifferentialLockConnector()) : new DifferentialConnector();
    }
  };

  inline double convertAngularVelocityToRPM(double angularVelocity) { return angularVelocity * 60 / (2 * M_PI); }
}

using namespace agxModel;

STUB_UPCAST(agxModel, PhysicalDimension, PhysicalDimension, agx::Referenced)
STUB_UPCAST(agxModel, RotationalDimension, RotationalDimension, PhysicalDimension)
STUB_UPCAST(agxModel, PowerLine, PowerLine, agx::Referenced)
STUB_UPCAST(agxModel, PhysicalDimensionMultiBodyConstraintImplementation, PhysicalDimensionMultiBodyConstraintImplementation, agx::Referenced)

STUB_UPCAST(agxModel, Connection, Connection, agx::Referenced)
EXPORT Connection* CSharp_agxModel_new_Connection(PhysicalDimension* dimension) { return stub::owned(new Connection(dimension)); }
EXPORT unsigned int CSharp_agxModel_Connection_connect(Connection* connection, Connection* output, Connector* connector) { return connection->connect(output, connector); }
EXPORT unsigned int CSharp_agxModel_Connection_disconnect(Connection* connection) { return connection->disconnect(); }
EXPORT unsigned int CSharp_agxModel_Connection_initialized(Connection* connection) { return connection->connector != nullptr; }
EXPORT unsigned int CSharp_agxModel_Connection_isValid(Connection* connection) { return connection->isValid(); }
EXPORT Connector* CSharp_agxModel_Connection_getConnector__SWIG_0(Connection* connection) { return connection->connector; }
EXPORT PhysicalDimension* CSharp_agxModel_Connection_getDimension__SWIG_0(Connection* connection) { return connection->dimension; }

// Answers whether the connection now has a connector, so false for null.
EXPORT unsigned int CSharp_agxModel_Connection_setConnector(Connection* connection, Connector* connector) {
  connection->connector = connector;
  return connector != nullptr;
}

EXPORT void CSharp_agxModel_Connection_clear(Connection* connection) { connection->connector = nullptr; }

STUB_UPCAST(agxModel, Connector, Connector, agx::Referenced)
// No call hands out a constraint holder, so none can be removed.
EXPORT unsigned int CSharp_agxModel_Connector_removeNotification(Connector*, void*) { return false; }
EXPORT unsigned int CSharp_agxModel_Connector_setConnection(Connector* connector, Connection* connection, unsigned int input) { return connector->setConnection(connection, input); }
EXPORT int CSharp_agxModel_Connector_getInputType(Connector* connector) { return connector->type(0); }
EXPORT int CSharp_agxModel_Connector_getOutputType(Connector* connector) { return connector->type(1); }
EXPORT void CSharp_agxModel_Connector_setNumPossibleInputConnections(Connector* connector, int num) { connector->capacity[0] = num; }
EXPORT void CSharp_agxModel_Connector_setNumPossibleOutputConnections(Connector* connector, int num) { connector->capacity[1] = num; }
EXPORT int CSharp_agxModel_Connector_getNumPossibleInputConnections(Connector* connector) { return connector->capacity[0]; }
EXPORT int CSharp_agxModel_Connector_getNumPossibleOutputConnections(Connector* connector) { return connector->capacity[1]; }
EXPORT unsigned int CSharp_agxModel_Connector_hasInputConnection(Connector* connector, Connection* connection) { return connector->has(0, connection); }
EXPORT unsigned int CSharp_agxModel_Connector_hasOutputConnection(Connector* connector, Connection* connection) { return connector->has(1, connection); }
EXPORT unsigned int CSharp_agxModel_Connector_isOutput(Connector* connector, Connection* connection) { return connector->has(1, connection); }
EXPORT Connection* CSharp_agxModel_Connector_getInputConnection__SWIG_0(Connector* connector, uint32_t index) { return connector->at(0, index); }
EXPORT Connection* CSharp_agxModel_Connector_getOutputConnection__SWIG_0(Connector* connector, uint32_t index) { return connector->at(1, index); }
EXPORT void* CSharp_agxModel_Connector_getInputConnections__SWIG_0(Connector* connector) { return &connector->connections[0]; }
EXPORT void* CSharp_agxModel_Connector_getOutputConnections__SWIG_0(Connector* connector) { return &connector->connections[1]; }
EXPORT void CSharp_agxModel_Connector_setConstraint(Connector* connector, PhysicalDimensionMultiBodyConstraintImplementation* constraint) { connector->constraint = constraint; }
EXPORT PhysicalDimensionMultiBodyConstraintImplementation* CSharp_agxModel_Connector_createConstraint(Connector* connector) { return connector->createConstraint(); }
EXPORT PhysicalDimensionMultiBodyConstraintImplementation* CSharp_agxModel_Connector_getConstraint(Connector* connector) { return connector->constraint; }
EXPORT unsigned int CSharp_agxModel_Connector_getEnabledInitially(Connector* connector) { return connector->enabledInitially; }
EXPORT void CSharp_agxModel_Connector_setEnabledInitially(Connector* connector, unsigned int enabled) { connector->enabledInitially = enabled; }
EXPORT double CSharp_agxModel_Connector_getEfficiency(Connector*) { return 1; }
EXPORT void CSharp_agxModel_Connector_setRatio(Connector* connector, double ratio) { connector->ratio = ratio; }
EXPORT void CSharp_agxModel_Connector_setRatioDerivative(Connector* connector, double ratioDerivative) { connector->ratioDerivative = ratioDerivative; }
EXPORT double CSharp_agxModel_Connector_getRatio__SWIG_0(Connector* connector) { return connector->ratio; }
EXPORT double CSharp_agxModel_Connector_getRatioDerivative__SWIG_0(Connector* connector) { return connector->ratioDerivative; }
// The ratio is constant, so it is the same at every position.
EXPORT double CSharp_agxModel_Connector_getRatio__SWIG_1(Connector* connector, double) { return connector->ratio; }
EXPORT double CSharp_agxModel_Connector_getRatioDerivative__SWIG_1(Connector* connector, double) { return connector->ratioDerivative; }
// A connector is a holonomic constraint that keeps the compliance and damping it is given.
EXPORT int CSharp_agxModel_Connector_calculateComplianceAndDamping(Connector*, double, double*, double*) { return 0; }
EXPORT void CSharp_agxModel_Connector_postUpdate(Connector*) {}
EXPORT double CSharp_agxModel_Connector_getViolation(Connector* connector) { return connector->violation(); }

EXPORT RotationalConnector* CSharp_agxModel_new_RotationalConnector() { return stub::owned(new RotationalConnector()); }
STUB_DELETE_REFERENCED(agxModel, RotationalConnector, RotationalConnector)
STUB_UPCAST(agxModel, RotationalConnector, RotationalConnector, Connector)
EXPORT PhysicalDimensionMultiBodyConstraintImplementation* CSharp_agxModel_RotationalConnector_createConstraint(RotationalConnector* connector) { return connector->createConstraint(); }
EXPORT int CSharp_agxModel_RotationalConnector_calculateComplianceAndDamping(RotationalConnector*, double, double*, double*) { return 0; }

EXPORT DifferentialConnector* CSharp_agxModel_new_DifferentialConnector() { return stub::owned(new DifferentialConnector()); }
STUB_UPCAST(agxModel, DifferentialConnector, DifferentialConnector, RotationalConnector)
EXPORT DifferentialLockConnector* CSharp_agxModel_new_DifferentialLockConnector() { return stub::owned(new DifferentialLockConnector()); }
STUB_UPCAST(agxModel, DifferentialLockConnector, DifferentialLockConnector, RotationalConnector)

STUB_UPCAST(agxModel, Unit, Unit, agx::Referenced)
EXPORT unsigned int CSharp_agxModel_Unit_isInitialized(Unit* unit) { return unit->initialized; }
EXPORT unsigned int CSharp_agxModel_Unit_isValid(Unit* unit) { return unit->isValid(); }
EXPORT void CSharp_agxModel_Unit_attach(Unit* unit, agx::RigidBody* body) { unit->body = body; }
EXPORT agx::RigidBody* CSharp_agxModel_Unit_getAttachmentBody(Unit* unit) { return unit->body; }
EXPORT Connector* CSharp_agxModel_Unit_getPreferedConnector(Unit* unit, int type) { return unit->preferedConnector(type); }
EXPORT unsigned int CSharp_agxModel_Unit_connect__SWIG_0(Unit* unit, Unit* other, int type, Connector* connector) { return unit->connect(other, type, connector); }
EXPORT unsigned int CSharp_agxModel_Unit_connect__SWIG_1(Unit* unit, Unit* other, Connector* connector) { return unit->connect(other, 0, connector); }
EXPORT unsigned int CSharp_agxModel_Unit_connect__SWIG_2(Unit* unit, Unit* other) { return unit->connect(other, 0, nullptr); }
EXPORT unsigned int CSharp_agxModel_Unit_disconnect(Unit* unit, Unit* other) { return unit->disconnect(other); }
EXPORT PhysicalDimension* CSharp_agxModel_Unit_getDimension(Unit* unit, int type) { return unit->getDimension(type); }
EXPORT void* CSharp_agxModel_Unit_getDimensions(Unit* unit) { return &unit->dimensions; }
EXPORT double CSharp_agxModel_Unit_calculateRatio(Unit* unit, int type) { return unit->calculateRatio(type); }
// Power is torque times angular velocity, and both are 0 at rest.
EXPORT double CSharp_agxModel_Unit_getPowerTransmitted(Unit*) { return 0; }
EXPORT void* CSharp_agxModel_Unit_getChildren(Unit* unit) { return &unit->children; }
EXPORT void* CSharp_agxModel_Unit_getParents(Unit* unit) { return &unit->parents; }
EXPORT Unit* CSharp_agxModel_Unit_getChild(Unit* unit, uint32_t index) { return index < unit->children.size() ? unit->children[index].get() : nullptr; }
EXPORT Unit* CSharp_agxModel_Unit_getParent(Unit* unit, uint32_t index) { return index < unit->parents.size() ? unit->parents[index] : nullptr; }
EXPORT unsigned int CSharp_agxModel_Unit_getTraversed(Unit* unit) { return unit->traversed; }
EXPORT bool* CSharp_agxModel_Unit_getTraversedPointer(Unit* unit) { return &unit->traversed; }
EXPORT void CSharp_agxModel_Unit_setTraversed(Unit* unit, unsigned int traversed) { unit->traversed = traversed; }
EXPORT unsigned int CSharp_agxModel_Unit_addNotification(Unit* unit, agxSDK::Simulation* simulation) { return unit->addNotification(simulation); }
EXPORT unsigned int CSharp_agxModel_Unit_removeNotification(Unit* unit) { return unit->removeNotification(); }
EXPORT unsigned int CSharp_agxModel_Unit_preUpdate(Unit* unit, double) { return unit->initialized; }
// Nothing in this API puts a unit in a power line.
EXPORT PowerLine* CSharp_agxModel_Unit_getPowerLine(Unit*) { return nullptr; }

STUB_UPCAST(agxModel, RotationalUnit, RotationalUnit, Unit)
EXPORT RotationalUnit* CSharp_agxModel_new_RotationalUnit() { return stub::owned(new RotationalUnit()); }
EXPORT unsigned int CSharp_agxModel_RotationalUnit_connect__SWIG_0(RotationalUnit* unit, Unit* other, Connector* connector) { return unit->connect(other, 0, connector); }
EXPORT unsigned int CSharp_agxModel_RotationalUnit_connect__SWIG_1(RotationalUnit* unit, Unit* other) { return unit->connect(other, 0, nullptr); }
// Torque at rest is 0.
EXPORT double CSharp_agxModel_RotationalUnit_getDeliveredTorque(RotationalUnit*) { return 0; }
EXPORT double CSharp_agxModel_RotationalUnit_getRotationsPerMinute(RotationalUnit* unit) { return convertAngularVelocityToRPM(unit->rotationalDimension()->angularVelocity); }
EXPORT void CSharp_agxModel_RotationalUnit_setAngularVelocityDamping(RotationalUnit* unit, double damping) { unit->angularVelocityDamping = damping; }
EXPORT RotationalDimension* CSharp_agxModel_RotationalUnit_getRotationalDimension(RotationalUnit* unit) { return unit->rotationalDimension(); }
EXPORT double CSharp_agxModel_RotationalUnit_calculateRatio(RotationalUnit* unit, int type) { return unit->calculateRatio(type); }
EXPORT void CSharp_agxModel_RotationalUnit_setInertia(RotationalUnit* unit, double inertia) { unit->inertia = inertia; }

// A unit's body never turns, so its local and world directions are the same.
EXPORT void CSharp_agxModel_RotationalUnit_setLocalDirection(RotationalUnit* unit, agx::Vec3* dirLocal) {
  STUB_NOT_NULL(dirLocal, "dirLocal");
  unit->direction = dirLocal->normal();
}

EXPORT void CSharp_agxModel_RotationalUnit_setDirection(RotationalUnit* unit, agx::Vec3* dirWorld) {
  STUB_NOT_NULL(dirWorld, "dirWorld");
  unit->direction = dirWorld->normal();
}

EXPORT agx::Vec3* CSharp_agxModel_RotationalUnit_getDirection(RotationalUnit* unit) { return new agx::Vec3(unit->direction); }
EXPORT double CSharp_agxModel_RotationalUnit_convertAngularVelocityToRPM(double angularVelocity) { return convertAngularVelocityToRPM(angularVelocity); }
EXPORT double CSharp_agxModel_RotationalUnit_convertRPMtoAngularVelocity(double rpm) { return rpm * 2 * M_PI / 60; }
EXPORT unsigned int CSharp_agxModel_RotationalUnit_addNotification(RotationalUnit* unit, agxSDK::Simulation* simulation) { return unit->addNotification(simulation); }
EXPORT unsigned int CSharp_agxModel_RotationalUnit_removeNotification(RotationalUnit* unit) { return unit->removeNotification(); }
EXPORT unsigned int CSharp_agxModel_RotationalUnit_preUpdate(RotationalUnit* unit, double) { return unit->initialized; }

STUB_UPCAST(agxModel, Differential, Differential, RotationalUnit)
EXPORT Differential* CSharp_agxModel_new_Differential() { return stub::owned(new Differential()); }
EXPORT unsigned int CSharp_agxModel_Differential_connect__SWIG_0(Differential* differential, Unit* other, Connector* connector) { return differential->connect(other, 0, connector); }
EXPORT unsigned int CSharp_agxModel_Differential_connect__SWIG_1(Differential* differential, Unit* other) { return differential->connect(other, 0, nullptr); }
EXPORT unsigned int CSharp_agxModel_Differential_disconnect(Differential* differential, Unit* other) { return differential->disconnect(other); }
EXPORT void CSharp_agxModel_Differential_setLock(Differential* differential, unsigned int enable) { differential->locked = enable; }
EXPORT unsigned int CSharp_agxModel_Differential_removeNotification(Differential* differential) { return differential->removeNotification(); }

namespace agxModel {
  struct TagOperation : SensorOperation {
    bool executed = false;
    void triggerEvent(double, agxSDK::Simulation*, agxCollide::GeometryContact*, EventSensor*) override { executed = true; }
  };

  // It colours the particles of particle events, of which the stand-in has none.
  struct ColorParticles : SensorOperation {
    agx::Vec3 color = agx::Vec3(1, 1, 1);
    bool mixColors = false;
  };

  struct ParticleContactDumper : SensorOperation {
    stub::ParticleContactDumpFile dump;
    void triggerParticleEvent(double t, agxSDK::Simulation*, void*, agx::ParticleData*, void*, EventSensor*) override { dump.append(t); }
  };

  struct ReplaceParticleMaterialOperation : SensorOperation {
    std::string materialName;
  };
}

using namespace agxModel;

STUB_UPCAST(agxModel, SensorEvent, SensorEvent, agx::Referenced)
STUB_DELETE_REFERENCED(agxModel, SensorEvent, SensorEvent)
STUB_SENSOR_EVENT_NEW(agxModel, SensorEvent, SensorEvent, 0, 1)
EXPORT char* CSharp_agxModel_SensorEvent_getName(SensorEvent* e) { return stub::strOut(e->name); }
STUB_SENSOR_TRIGGER_EVENT(agxModel, SensorEvent, SensorEvent)
STUB_SENSOR_PARTICLE_EVENT(agxModel, SensorEvent, SensorEvent, "contact", "particleData", "geometryData")

STUB_UPCAST(agxModel, SensorOperation, SensorOperation, SensorEvent)
EXPORT void CSharp_agxModel_SensorOperation_update(SensorOperation* op, double t) { op->update(t); }

STUB_UPCAST(agxModel, TagOperation, TagOperation, SensorOperation)
STUB_DELETE_REFERENCED(agxModel, TagOperation, TagOperation)
STUB_SENSOR_EVENT_NEW(agxModel, TagOperation, TagOperation, 0, 1)
STUB_SENSOR_TRIGGER_EVENT(agxModel, TagOperation, TagOperation)
STUB_SENSOR_PARTICLE_EVENT(agxModel, TagOperation, TagOperation, "arg2", "arg3", "arg4")
EXPORT unsigned int CSharp_agxModel_TagOperation_isExecuted(TagOperation* op) { return op->executed; }

STUB_UPCAST(agxModel, ColorParticles, ColorParticles, SensorOperation)
STUB_DELETE_REFERENCED(agxModel, ColorParticles, ColorParticles)

static ColorParticles* newColorParticles(const char* name, agx::Vec3* color, bool mixColors) {
  STUB_NOT_NULL(name, "name", nullptr);
  STUB_NOT_NULL(color, "color", nullptr);
  ColorParticles* op = newSensorEvent<ColorParticles>(name);
  op->color = *color;
  op->mixColors = mixColors;
  return op;
}

EXPORT ColorParticles* CSharp_agxModel_new_ColorParticles__SWIG_0(const char* name, agx::Vec3* color, unsigned int mixColors) { return newColorParticles(name, color, mixColors); }
EXPORT ColorParticles* CSharp_agxModel_new_ColorParticles__SWIG_1(const char* name, agx::Vec3* color) { return newColorParticles(name, color, false); }
STUB_SENSOR_EVENT_NEW(agxModel, ColorParticles, ColorParticles, 2, 3)
STUB_SENSOR_PARTICLE_EVENT(agxModel, ColorParticles, ColorParticles, "contact", "particleData", "arg4")
EXPORT unsigned int CSharp_agxModel_ColorParticles_getEnableMixColors(ColorParticles* op) { return op->mixColors; }
EXPORT void CSharp_agxModel_ColorParticles_setEnableMixColors(ColorParticles* op, unsigned int mixColors) { op->mixColors = mixColors; }
EXPORT agx::Vec3* CSharp_agxModel_ColorParticles_getColor(ColorParticles* op) { return &op->color; }

STUB_UPCAST(agxModel, ParticleContactDumper, ParticleContactDumper, SensorOperation)
STUB_DELETE_REFERENCED(agxModel, ParticleContactDumper, ParticleContactDumper)
STUB_SENSOR_EVENT_NEW(agxModel, ParticleContactDumper, ParticleContactDumper, 0, 1)
EXPORT ParticleContactDumper* CSharp_agxModel_new_ParticleContactDumper__SWIG_2(const char* name, const char* filepath) { return stub::newParticleContactDumper<ParticleContactDumper>(name, filepath, 1); }

EXPORT void CSharp_agxModel_ParticleContactDumper_createFileName(ParticleContactDumper* d, const char* filePath) {
  STUB_NOT_NULL(filePath, "filePath");
  d->dump.createFileName(filePath);
}

EXPORT char* CSharp_agxModel_ParticleContactDumper_generateDateStamp(ParticleContactDumper* d) { return stub::strOut(d->dump.dateStamp()); }
STUB_SENSOR_PARTICLE_EVENT(agxModel, ParticleContactDumper, ParticleContactDumper, "contact", "particleData", "arg4")
EXPORT agx::Name* CSharp_agxModel_ParticleContactDumper_getFilePath(ParticleContactDumper* d) { return &d->dump.path; }

STUB_UPCAST(agxModel, ReplaceParticleMaterialOperation, ReplaceParticleMaterialOperation, SensorOperation)
STUB_DELETE_REFERENCED(agxModel, ReplaceParticleMaterialOperation, ReplaceParticleMaterialOperation)
STUB_SENSOR_EVENT_NEW(agxModel, ReplaceParticleMaterialOperation, ReplaceParticleMaterialOperation, 0, 1)

EXPORT ReplaceParticleMaterialOperation* CSharp_agxModel_new_ReplaceParticleMaterialOperation__SWIG_2(const char* name, const char* materialName) {
  STUB_NOT_NULL(name, "name", nullptr);
  STUB_NOT_NULL(materialName, "materialName", nullptr);
  ReplaceParticleMaterialOperation* op = newSensorEvent<ReplaceParticleMaterialOperation>(name);
  op->materialName = materialName;
  return op;
}

STUB_SENSOR_PARTICLE_EVENT(agxModel, ReplaceParticleMaterialOperation, ReplaceParticleMaterialOperation, "contact", "particleData", "geometryData")

// "mateiral" is the name of the C# parameter.
EXPORT void CSharp_agxModel_ReplaceParticleMaterialOperation_setMaterialName(ReplaceParticleMaterialOperation* op, const char* material) {
  STUB_NOT_NULL(material, "mateiral");
  op->materialName = material;
}

EXPORT char* CSharp_agxModel_ReplaceParticleMaterialOperation_getMaterialName(ReplaceParticleMaterialOperation* op) { return stub::strOut(op->materialName); }

STUB_UPCAST(agxModel, EventSensor, EventSensor, agxSDK::StepEventListener)
STUB_DELETE_REFERENCED(agxModel, EventSensor, EventSensor)

// The stand-in's sensor makes no use of its own priority, so the constructors that take one drop it.
static EventSensor* newEventSensor(agxCollide::Geometry* geometry) {
  EventSensor* sensor = stub::owned(new EventSensor());
  sensor->geometry = geometry;
  return sensor;
}

EXPORT EventSensor* CSharp_agxModel_new_EventSensor__SWIG_0() { return newEventSensor(nullptr); }
EXPORT EventSensor* CSharp_agxModel_new_EventSensor__SWIG_1(int) { return newEventSensor(nullptr); }
EXPORT EventSensor* CSharp_agxModel_new_EventSensor__SWIG_2(agxCollide::Geometry* geometry) { return newEventSensor(geometry); }
EXPORT EventSensor* CSharp_agxModel_new_EventSensor__SWIG_3(agxCollide::Geometry* geometry, int) { return newEventSensor(geometry); }

EXPORT void CSharp_agxModel_EventSensor_addGroup__SWIG_0(EventSensor* s, const char* group) {
  STUB_NOT_NULL(group, "group");
  s->groupNames.insert(group);
}

EXPORT void CSharp_agxModel_EventSensor_removeGroup__SWIG_0(EventSensor* s, const char* group) {
  STUB_NOT_NULL(group, "group");
  s->groupNames.erase(group);
}

EXPORT unsigned int CSharp_agxModel_EventSensor_hasGroup__SWIG_0(EventSensor* s, const char* group) {
  STUB_NOT_NULL(group, "group", false);
  return s->groupNames.count(group);
}

EXPORT void CSharp_agxModel_EventSensor_addGroup__SWIG_1(EventSensor* s, uint32_t group) { s->groupIds.insert(group); }
EXPORT void CSharp_agxModel_EventSensor_removeGroup__SWIG_1(EventSensor* s, uint32_t group) { s->groupIds.erase(group); }
EXPORT unsigned int CSharp_agxModel_EventSensor_hasGroup__SWIG_1(EventSensor* s, uint32_t group) { return s->groupIds.count(group); }

EXPORT void CSharp_agxModel_EventSensor_removeAllGroups(EventSensor* s) {
  s->groupNames.clear();
  s->groupIds.clear();
}

EXPORT unsigned int CSharp_agxModel_EventSensor_addSensorEvent__SWIG_0(EventSensor* s, SensorEvent* e, int prio) { return s->events.add(e, prio); }
EXPORT unsigned int CSharp_agxModel_EventSensor_addSensorEvent__SWIG_1(EventSensor* s, SensorEvent* e) { return s->events.add(e, stub::defaultEventPriority); }
EXPORT unsigned int CSharp_agxModel_EventSensor_removeSensorEvent(EventSensor* s, SensorEvent* e) { return s->events.remove(e); }

EXPORT void* CSharp_agxModel_EventSensor_getSensorEvents(EventSensor* s) {
  s->eventView.clear();
  for (auto& item : s->events.items)
    s->eventView.push_back(item.first);
  return &s->eventView;
}

#define EVENT_SENSOR_PROPERTY(Name, T, member) \
  EXPORT void CSharp_agxModel_EventSensor_set##Name(EventSensor* s, T value) { s->member = value; } \
  EXPORT T CSharp_agxModel_EventSensor_get##Name(EventSensor* s) { return s->member; }
EVENT_SENSOR_PROPERTY(Geometry, agxCollide::Geometry*, geometry)
EVENT_SENSOR_PROPERTY(TriggerFlag, int, triggerFlag)
EVENT_SENSOR_PROPERTY(CollisionMask, int, collisionMask)
EVENT_SENSOR_PROPERTY(EnableBlocker, unsigned int, blocker)

EXPORT unsigned int CSharp_agxModel_EventSensor_isForbiddenGeometry(EventSensor* s, agxCollide::Geometry* g) { return s->isForbiddenGeometry(g); }
// No particles exist in the stand-in, so none is forbidden.
EXPORT unsigned int CSharp_agxModel_EventSensor_isForbiddenParticle(EventSensor*, uint32_t) { return false; }
EXPORT void CSharp_agxModel_EventSensor_preCollide(EventSensor* s, double t) { s->preCollide(t); }
EXPORT void CSharp_agxModel_EventSensor_pre(EventSensor* s, double t) { s->pre(t); }
EXPORT void CSharp_agxModel_EventSensor_post(EventSensor* s, double t) { s->post(t); }
EXPORT void CSharp_agxModel_EventSensor_last(EventSensor* s, double t) { s->last(t); }
EXPORT void CSharp_agxModel_EventSensor_addNotification(EventSensor* s) { s->addNotification(); }
EXPORT void CSharp_agxModel_EventSensor_removeNotification(EventSensor* s) { s->removeNotification(); }
EXPORT unsigned int CSharp_agxModel_EventSensor_hasOnlyReference(EventSensor* s) { return s->refCount == 1; }
