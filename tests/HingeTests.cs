/*
 * Checks hinge constraints: the frame's normalized axis, the degree-of-freedom count, the attached
 * sub-controllers, how many bodies a hinge accepts, null-argument checks and that controller
 * getters return stable native objects.
 */
using System;
using Xunit;
using agx;

namespace agxDotNet.Tests {

  public class HingeTests {

    [Fact]
    public void HingeBetweenTwoBodiesHasFiveDofAFrameAxisAndRestsAtZero() {
      // The axis (0, 0, 2) is read back as the unit vector (0, 0, 1).
      HingeFrame frame = new HingeFrame(new Vec3(1, 2, 3), new Vec3(0, 0, 2));
      Vec3 axis = frame.getAxis();
      Assert.Equal(new[] { 0.0, 0.0, 1.0 }, new[] { axis.x(), axis.y(), axis.z() });

      Hinge hinge = new Hinge(frame, new RigidBody(), new RigidBody());
      Assert.Equal(5, hinge.getNumDOF());
      // The same count comes through the base Constraint, so the value is not hidden by the
      // derived wrapper.
      Assert.Equal(5, ((Constraint)hinge).getNumDOF());
      Assert.NotNull(hinge.getLock1D());
      Assert.NotNull(hinge.getElectricMotorController());
      Assert.NotNull(hinge.getRange1D());
      Assert.Equal(0.0, hinge.getAngle());
      Assert.Equal(0.0, hinge.getCurrentSpeed());
      // A hinge already holding two bodies refuses a third.
      Assert.False(hinge.addRigidBody(new RigidBody(), new Frame()));

      // A hinge made with one body takes exactly one more.
      Hinge toWorld = new Hinge(new RigidBody(), new Frame());
      Assert.True(toWorld.addRigidBody(new RigidBody(), new Frame()));
      Assert.False(toWorld.addRigidBody(new RigidBody(), new Frame()));
      hinge.Dispose();
      toWorld.Dispose();
      frame.Dispose();
    }

    [Fact]
    public void NullAxisOrFrameRaisesArgumentNullException() {
      Assert.Equal("axis", Assert.Throws<ArgumentNullException>(() => new HingeFrame(new Vec3(0, 0, 0), null)).ParamName);
      HingeFrame frame = new HingeFrame();
      Assert.Throws<ArgumentNullException>(() => frame.setAxis(null));
      Assert.Throws<ArgumentNullException>(() => frame.setHinge(null, new Vec3(1, 0, 0)));
      Assert.Equal("hf", Assert.Throws<ArgumentNullException>(() => new Hinge(null, new RigidBody())).ParamName);
    }

    [Fact]
    public void MotorIsTheSameNativeControllerOnEveryCall() {
      Hinge hinge = new Hinge(new HingeFrame(), new RigidBody());
      // Two calls wrap the same native motor, and it differs from the lock controller.
      Assert.Equal(TargetSpeedController.getCPtr(hinge.getMotor1D()).Handle, TargetSpeedController.getCPtr(hinge.getMotor1D()).Handle);
      Assert.NotEqual(Referenced.getCPtr(hinge.getMotor1D()).Handle, Referenced.getCPtr(hinge.getLock1D()).Handle);
    }

  }

}
