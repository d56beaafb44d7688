/*
 * Drives EventManager, EventSensor, the sensor operations and GeometryFilter, with a fresh
 * Simulation for each fact that needs a manager. The facts check listener ordering and lookup by
 * name, and which trigger stage runs a sensor's operations. They also check how each SensorEvent
 * type reports a null contact, and which contacts and pairs a filter accepts. Listeners are
 * compared by native handle. In the sensor fact, contact lists are handed over through
 * triggerContactEventListeners first, and the step stages are triggered afterwards.
 */
using System;
using Xunit;
using agx;
using agxCollide;
using agxModel;
using agxSDK;

namespace agxDotNet.Tests {

  public class EventManagerTests {

    static IntPtr Handle(EventListener listener) => EventListener.getCPtr(listener).Handle;

    /// <summary>
    /// Gives every sensor the same name, so getEventListener("same") reveals which listener the
    /// manager finds first.
    /// </summary>
    static EventSensor Named(string name) {
      EventSensor sensor = new EventSensor();
      sensor.setName(name);
      return sensor;
    }

    [Fact]
    public void ListenersAreHeldHighestPriorityFirstAndFoundByNameUntilRemoved() {
      EventManager manager = new EventManager(new Simulation());
      EventSensor first = Named("same"), high = Named("same"), second = Named("same");
      Assert.True(manager.addEventListener(first));
      // Although high is added second, its HIGHEST_PRIORITY makes it the first listener found by
      // name.
      Assert.True(manager.addStepEventListener(high, (int)EventManager.ExecutePriority.HIGHEST_PRIORITY));
      Assert.True(manager.addEventListener(second, (int)EventManager.ExecutePriority.DEFAULT_PRIORITY));
      // Adding a listener that is already held returns false, and so does adding null.
      Assert.False(manager.addEventListener(first));
      Assert.False(manager.addContactEventListener(null));

      Assert.Equal(Handle(high), Handle(manager.getEventListener("same")));
      Assert.True(manager.removeEventListener(high));
      Assert.False(manager.removeEventListener(high));
      // Once high is removed, first is found before second; first was added without a priority
      // argument, second at DEFAULT_PRIORITY.
      Assert.Equal(Handle(first), Handle(manager.getEventListener("same")));
      Assert.True(manager.removeEventListener(first));
      Assert.Equal(Handle(second), Handle(manager.getEventListener("same")));
      Assert.Null(manager.getEventListener("other"));

      // The detailed statistics report is enabled by default.
      Assert.True(manager.getEnableDetailedStatisticsReport());
      manager.setEnableDetailedStatisticsReport(false);
      Assert.False(manager.getEnableDetailedStatisticsReport());
    }

    [Fact]
    public void NullContactsRaiseArgumentNullException() {
      EventManager manager = new EventManager(new Simulation());
      Assert.Equal("contacts", Assert.Throws<ArgumentNullException>(() => manager.triggerContactEventListeners(0, null)).ParamName);
    }

  }

  public class EventSensorTests {

    [Fact]
    public void TagRunsForContactWithSensorGeometryAtSensorStageOnly() {
      EventManager manager = new EventManager(new Simulation());
      Geometry geometry = new Geometry(), other = new Geometry();
      EventSensor sensor = new EventSensor(geometry);
      TagOperation tag = new TagOperation("tag");
      Assert.True(sensor.addSensorEvent(tag));
      // The same operation cannot be added twice.
      Assert.False(sensor.addSensorEvent(tag));
      // hasOnlyReference turns false once the manager holds the sensor.
      Assert.True(sensor.hasOnlyReference());
      Assert.True(manager.addEventListener(sensor));
      Assert.False(sensor.hasOnlyReference());

      GeometryContactPtrVector contacts = new GeometryContactPtrVector();
      contacts.Add(new GeometryContact(other, new Geometry()));
      // This contact does not involve the sensor's geometry, so even the pre-step trigger leaves
      // the tag unexecuted.
      manager.triggerContactEventListeners(0, contacts);
      manager.triggerPreStepEvent(0);
      Assert.False(tag.isExecuted());

      // The second contact touches the sensor geometry, yet the pre-collide, post-step and
      // last-step triggers do not run the tag; only the pre-step trigger does.
      contacts.Add(new GeometryContact(other, geometry));
      manager.triggerContactEventListeners(1, contacts);
      manager.triggerPreCollideStepEvent(1);
      manager.triggerPostStepEvent(1);
      manager.triggerLastStepEvent(1);
      Assert.False(tag.isExecuted());
      manager.triggerPreStepEvent(1);
      Assert.True(tag.isExecuted());
    }

    [Fact]
    public void NullGroupNameRaisesArgumentNullException() {
      EventSensor sensor = new EventSensor();
      Assert.Equal("group", Assert.Throws<ArgumentNullException>(() => sensor.addGroup(null)).ParamName);
    }

  }

  public class SensorEventTests {

    [Fact]
    public void ParticleEventWithNullContactRaisesArgumentNullException() {
      // Nine event types; each rejects a null contact, but TagOperation reports the parameter as
      // "arg2" while the others report "contact".
      SensorEvent[] events = {
        new SensorEvent("e"), new TagOperation(), new ColorParticles(), new agxModel.ParticleContactDumper(),
        new agxModel.ReplaceParticleMaterialOperation(), new agxControl.ParticleContactDumper(), new agxControl.RemoveParticles(),
        new agxControl.ReplaceParticleMaterialOperation(), new agxControl.SetVelocityOperation()
      };
      foreach (SensorEvent e in events)
        Assert.Equal(e is TagOperation ? "arg2" : "contact", Assert.Throws<ArgumentNullException>(() => e.triggerParticleEvent(0, null, null, null, null, null)).ParamName);
    }

  }

  public class SensorOperationTests {

    static double[] Xyz(Vec3 v) => new[] { v.x(), v.y(), v.z() };

    [Fact]
    public void OperationsHoldWhatTheyAreGiven() {
      ColorParticles plain = new ColorParticles("c");
      // A plain ColorParticles defaults to white with color mixing off.
      Assert.Equal(new[] { 1.0, 1.0, 1.0 }, Xyz(plain.getColor()));
      Assert.False(plain.getEnableMixColors());
      plain.setEnableMixColors(true);
      Assert.True(plain.getEnableMixColors());
      ColorParticles red = new ColorParticles("r", new Vec3(1, 0, 0), true);
      Assert.Equal(new[] { 1.0, 0.0, 0.0 }, Xyz(red.getColor()));
      Assert.True(red.getEnableMixColors());
      Assert.Equal("color", Assert.Throws<ArgumentNullException>(() => new ColorParticles("c", null)).ParamName);

      agxModel.ParticleContactDumper dumper = new agxModel.ParticleContactDumper("d", "out/dump.txt");
      // The file path is stored as given; the dumper built without a path holds an empty one.
      Assert.Equal("out/dump.txt", dumper.getFilePath().str());
      agxControl.ParticleContactDumper unnamed = new agxControl.ParticleContactDumper("d");
      Assert.Equal("", unnamed.getFilePath().str());
      DateTime before = DateTime.Now;
      string stamp = new agxControl.ParticleContactDumper("d", "x", 2).generateDateStamp();
      DateTime after = DateTime.Now;
      // The stamp has whole-second precision, so the lower bound is truncated to the second: a
      // start at 12:00:05.7 becomes 12:00:05, and a stamp of 12:00:05 still passes.
      Assert.InRange(DateTime.ParseExact(stamp, "yyyyMMdd_HHmmss", null), before.AddTicks(-(before.Ticks % TimeSpan.TicksPerSecond)), after);
      // createFileName inserts an underscore, an 8-digit date, an underscore and a 6-digit time
      // before the extension.
      dumper.createFileName("out/dump.txt");
      Assert.Matches(@"^out/dump_\d{8}_\d{6}\.txt$", dumper.getFilePath().str());
      Assert.Equal("filepath", Assert.Throws<ArgumentNullException>(() => new agxControl.ParticleContactDumper("d", null)).ParamName);

      agxControl.ReplaceParticleMaterialOperation replace = new agxControl.ReplaceParticleMaterialOperation("m");
      // The material name starts empty until it is set or passed to the constructor.
      Assert.Equal("", replace.getMaterialName());
      replace.setMaterialName("sand");
      Assert.Equal("sand", replace.getMaterialName());
      Assert.Equal("rock", new agxModel.ReplaceParticleMaterialOperation("m", "rock").getMaterialName());

      // The constructor takes linear then angular velocity; a default operation has zero velocity.
      agxControl.SetVelocityOperation velocity = new agxControl.SetVelocityOperation("v", new Vec3(1, 2, 3), new Vec3(4, 5, 6));
      Assert.Equal(new[] { 1.0, 2.0, 3.0 }, Xyz(velocity.getVelocity()));
      velocity.setAngularVelocity(new Vec3(0, 0, 7));
      Assert.Equal(new[] { 0.0, 0.0, 7.0 }, Xyz(velocity.getAngularVelocity()));
      agxControl.SetVelocityOperation still = new agxControl.SetVelocityOperation();
      Assert.Equal(new[] { 0.0, 0.0, 0.0 }, Xyz(still.getVelocity()));
      Assert.Equal("name", Assert.Throws<ArgumentNullException>(() => new agxControl.RemoveRigidBody(null)).ParamName);

      agxControl.RemoveRigidBody remove = new agxControl.RemoveRigidBody("r");
      // RemoveRigidBody cannot be disposed.
      Assert.Throws<MethodAccessException>(() => remove.Dispose());
      // Keeps these wrappers reachable until this point, so finalization cannot release them while
      // the assertions above are running.
      GC.KeepAlive(new object[] { plain, red, dumper, unnamed, velocity, still });
    }

  }

  public class GeometryFilterTests {

    [Fact]
    public void FilterMatchesContactsAndPairsOfItsGeometries() {
      Geometry g1 = new Geometry(), g2 = new Geometry(), g3 = new Geometry();
      GeometryContact c21 = new GeometryContact(g2, g1), c13 = new GeometryContact(g1, g3), c23 = new GeometryContact(g2, g3);
      // A filter with no geometries matches any contact.
      Assert.True(new GeometryFilter().match(c23));
      GeometryFilter one = new GeometryFilter(g1);
      // A one-geometry filter matches any contact containing g1, in either position.
      Assert.True(one.match(c21));
      Assert.False(one.match(c23));
      GeometryFilter both = new GeometryFilter(g1, g2);
      // A two-geometry filter needs exactly g1 and g2, in either order; the same holds for pairs.
      Assert.True(both.match(c21));
      Assert.False(both.match(c13));
      Assert.True(both.match(new GeometryPair(g2, g1)));
      Assert.False(both.match(new GeometryPair(g1, g3)));
      // The casts select the contact and pair overloads, whose null arguments are named "cd" and
      // "geometryPair".
      Assert.Equal("cd", Assert.Throws<ArgumentNullException>(() => both.match((GeometryContact)null)).ParamName);
      Assert.Equal("geometryPair", Assert.Throws<ArgumentNullException>(() => both.match((GeometryPair)null)).ParamName);
    }

  }

}
