/*
 * Tests the material manager, statistics listener data, constraint actions and the step lock by
 * checking return values and comparing native pointers. Impl2 shortens the generated wrapper type
 * of an action implementation. The step lock test uses a second OS thread to show that a second
 * lock on the same controller waits for the first.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Xunit;
using agx;
using agxCollide;
using agxControl;
using agxSDK;
using Impl2 = agxControl.SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t;

namespace agxDotNet.Tests {

  public class MaterialManagerJobTests {

    [Fact]
    public void ManagerFindsMaterialsAndOneContactMaterialAPair() {
      // Local helpers compare native pointers, since distinct wrappers can wrap the same material.
      IntPtr M(Material m) => Material.getCPtr(m).Handle;
      IntPtr C(ContactMaterial c) => ContactMaterial.getCPtr(c).Handle;
      var manager = new MaterialManager();
      Material def = manager.getDefaultMaterial();
      // A new manager already holds a default material under this name.
      Assert.Equal("DefaultMaterial", def.getName());
      Assert.Equal(M(def), M(manager.getMaterial("DefaultMaterial")));
      var steel = new Material("steel");
      Assert.True(manager.add(steel));
      Assert.False(manager.add(steel));
      // Duplicate and null materials are reported as false rather than thrown.
      Assert.False(manager.add((Material)null));
      Assert.Equal(M(steel), M(manager.getMaterial("steel")));
      ContactMaterial cm = manager.getOrCreateContactMaterial(steel, def);
      // The pair is unordered: (steel, def) and (def, steel) give the same contact material.
      Assert.Equal(C(cm), C(manager.getContactMaterial(def, steel)));
      Assert.Equal(C(cm), C(manager.getOrCreateContactMaterial(def, steel)));
      var contact = new GeometryContact(new Geometry(), new Geometry());
      // Two freshly made geometries resolve to the default-default contact material.
      Assert.Equal(C(manager.getOrCreateContactMaterial(contact)), C(manager.getContactMaterial(def, def)));
      Assert.False(manager.hasMaterialsWithContactReduction());
      Assert.True(manager.remove(cm));
      Assert.False(manager.remove(cm));
      // After removal the pair has no contact material until one is added again.
      Assert.Null(manager.getContactMaterial(steel, def));
      var own = new ContactMaterial(steel, def);
      // A contact material built outside the manager can be added once and is then found in either
      // order.
      Assert.True(manager.add(own));
      Assert.False(manager.add(own));
      Assert.Equal(C(own), C(manager.getContactMaterial(def, steel)));
      Assert.True(manager.remove(steel));
      Assert.False(manager.remove(steel));
      Assert.Null(manager.getMaterial("steel"));
      Assert.Equal("name", Assert.Throws<ArgumentNullException>(() => manager.getMaterial(null)).ParamName);
      own.Dispose();
      steel.Dispose();
      manager.Dispose();
    }

  }

  public class StatisticsDataJobTests {

    [Fact]
    public void ListenerDataKeepExtremesThatStatisticsDataHoldsAndResets() {
      var stats = new StatisticsData();
      var speed = new RealStatisticsListenerData(stats, "speed");
      RigidBody b1 = new RigidBody(), b2 = new RigidBody();
      Geometry g = new Geometry();
      Assert.Equal(0.0, speed.get());
      Assert.Equal(2.0, speed.compareAndStoreMax(1.0, 2.0, b1, b2));
      // When the stored extreme is replaced, the object fields take the passed objects and slots
      // not passed become 0, as the getBody1 check after the geometry-only call shows.
      Assert.Equal(2.0, speed.compareAndStoreMax(2.0, 1.0, g));
      Assert.Equal((ulong)RigidBody.getCPtr(b2).Handle, speed.getBody2());
      Assert.Equal(3.0, speed.compareAndStoreMax(3.0, 3.0, g));
      Assert.Equal(new ulong[] { 0, (ulong)Geometry.getCPtr(g).Handle }, new[] { speed.getBody1(), speed.getGeometry1() });
      Assert.Equal(3.0, speed.getTime());
      // reset sets the value to 5 and clears the time and the stored objects.
      speed.reset(5.0);
      Assert.Equal(new[] { 5.0, 0.0, 0.0 }, new[] { speed.get(), speed.getTime(), (double)speed.getGeometry1() });
      Assert.Equal(7.0, speed.compareAndStoreMin(4.0, 7.0, b1));
      Assert.Equal(6.0, speed.compareAndStoreMin(5.0, 6.0, g, g));
      Assert.Equal(6.0, speed.compareAndStoreMin(6.0, 8.0, b1, b2));
      // set stores time 8.0 with value 1.5, and inc adds one, giving 2.5.
      speed.set(8.0, 1.5);
      speed.inc();
      Assert.Equal(new[] { 2.5, 8.0 }, new[] { speed.get(), speed.getTime() });
      var shapes = new UInt32StatisticsListenerData(stats, "shapes");
      shapes.set(3);
      shapes.inc();
      // The field stores the same native listener that was assigned.
      stats.numShapes = shapes;
      Assert.Equal(UInt32StatisticsListenerData.getCPtr(shapes).Handle, UInt32StatisticsListenerData.getCPtr(stats.numShapes).Handle);
      stats.maxLinearSpeed.set(9.0);
      // Resetting the statistics zeroes both the built-in listener and the assigned one, taking
      // shapes from 4 to 0.
      stats.reset();
      Assert.Equal(new[] { 0.0, 0.0 }, new[] { stats.maxLinearSpeed.get(), shapes.get() });
      var sim = new Simulation();
      stats.setSimulation(sim);
      Assert.Equal(Simulation.getCPtr(sim).Handle, Simulation.getCPtr(stats.getSimulation()).Handle);
      Assert.NotNull(stats.getDataRoot());
      Assert.Equal("id", Assert.Throws<ArgumentNullException>(() => new UInt32StatisticsListenerData(stats, null)).ParamName);
      Assert.Equal("id", Assert.Throws<ArgumentNullException>(() => new RealStatisticsListenerData(stats, null)).ParamName);
      // This wrapper refuses disposal with MethodAccessException.
      Assert.Throws<MethodAccessException>(() => stats.Dispose());
      speed.Dispose();
      shapes.Dispose();
      sim.Dispose();
    }

  }

  public class ConstraintActionJobTests {

    [Fact]
    public void ActionsKeepTheirValuesAndLockPositionActsOnce() {
      var compliance = new SetComplianceConstraintAction();
      Assert.Equal(0.0, compliance.getCompliance());
      compliance.setCompliance(1e-6);
      // getCompliance reports 2e-6 after the indexed overload, the last value set.
      compliance.setCompliance(2e-6, 1);
      Assert.Equal(2e-6, compliance.getCompliance());
      // Each call wraps the same native implementation.
      Assert.Equal(Impl2.getCPtr(compliance.getTypedImplementation()).Handle, Impl2.getCPtr(compliance.getTypedImplementation()).Handle);
      var damping = new SetDampingConstraintAction();
      damping.setDamping(3.0);
      Assert.Equal(3.0, damping.getDamping());
      var enable = new SetEnableConstraintAction();
      // Enabling defaults to true.
      Assert.True(enable.getEnabling());
      enable.setEnabling(false);
      Assert.False(enable.getEnabling());
      Assert.NotNull(enable.getTypedImplementation());
      var hinge = new Hinge(new HingeFrame(), new RigidBody());
      Assert.Null(enable.getConstraint());
      compliance.setConstraint(hinge);
      Assert.Equal(Constraint.getCPtr(hinge).Handle, Constraint.getCPtr(compliance.getConstraint()).Handle);
      Assert.Equal(5, compliance.getConstraint().getNumDOF());
      // Passing null clears the constraint.
      compliance.setConstraint(null);
      Assert.Null(compliance.getConstraint());
      compliance.setConstraint(hinge);
      var secondary = new SecondaryConstraintAction();
      Assert.Null(secondary.getConstraint());
      secondary.setConstraint(hinge);
      Assert.Equal(Constraint.getCPtr(hinge).Handle, Constraint.getCPtr(secondary.getConstraint()).Handle);
      var lockAction = new SetLockPositionToCurrentConstraintAction();
      // Running with no constraint set does not throw.
      lockAction.executeAction(0.0);
      lockAction.setConstraint(hinge);
      lockAction.executeAction(1.0);
      lockAction.executeAction(2.0);
      Assert.Equal(0.0, hinge.getAngle());
      Assert.NotNull(lockAction.getTypedImplementation());
      // Like StatisticsData, this action refuses disposal.
      Assert.Throws<MethodAccessException>(() => lockAction.Dispose());
      var emitterAction = new ParticleEmitterAction();
      Assert.Null(emitterAction.getParticleEmitter());
      foreach (IDisposable d in new IDisposable[] { compliance, damping, enable, secondary, emitterAction, hinge }) d.Dispose();
    }

  }

  public class ScopedStepLockJobTests {

    [Fact]
    public void SecondLockOnAnotherThreadWaitsForTheFirst() {
      var controller = new SimulationController();
      var events = new List<string>();
      var asking = new ManualResetEventSlim();
      var first = new ScopedStepLock(controller);
      var other = new System.Threading.Thread(() => {
        // A lock built with a null controller does not block.
        using (new ScopedStepLock(null)) { }
        // The events list is shared by both threads, so every add is under its lock.
        lock (events) events.Add("asks");
        asking.Set();
        // Blocks here until the test thread disposes first.
        using (new ScopedStepLock(controller))
          lock (events) events.Add("holds");
      });
      other.Start();
      // Waits until the other thread is about to request the lock, so "releases" is recorded after
      // "asks".
      asking.Wait();
      lock (events) events.Add("releases");
      first.Dispose();
      other.Join();
      // "holds" after "releases" shows the second lock waited for the first to be disposed.
      Assert.Equal(new[] { "asks", "releases", "holds" }, events);
      controller.Dispose();
    }

  }

}
