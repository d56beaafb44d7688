/*
 * Checks the drivetrain unit and connector wrappers. It covers how RotationalUnit and Differential
 * link into parent–child chains, and how gear ratios multiply along a chain. It also checks RPM
 * conversion, direction normalization, and how Connection objects join and leave a connector.
 * Links are verified by comparing native handles from getCPtr, which identify the underlying
 * object whichever managed wrapper returned it. Most facts end by asserting that Dispose throws
 * MethodAccessException on the objects they cannot release.
 */
using System;
using Xunit;
using agx;
using agxModel;

namespace agxDotNet.Tests {

  public class DrivetrainUnitTests {

    /// <summary>
    /// Native address behind a unit, used to check which object a getter returned.
    /// </summary>
    static IntPtr Handle(Unit unit) => Unit.getCPtr(unit).Handle;

    [Fact]
    public void ChainMultipliesRatiosDownFromTheRootAndDisconnectUndoesIt() {
      RotationalUnit root = new RotationalUnit(), child = new RotationalUnit(), grandchild = new RotationalUnit();
      RotationalConnector two = new RotationalConnector(), three = new RotationalConnector();
      two.setRatio(2);
      three.setRatio(3);
      Assert.True(root.connect(child, two));
      Assert.True(child.connect(grandchild, three));
      // Ratios compound from the root downward: the root has 1, the child 1 × 2 = 2, and the
      // grandchild 2 × 3 = 6.
      Assert.Equal(new[] { 1.0, 2.0, 6.0 }, new[] { root.calculateRatio(0), child.calculateRatio(0), grandchild.calculateRatio(0) });
      Assert.Equal(Handle(child), Handle(root.getChild(0)));
      Assert.Equal(Handle(child), Handle(grandchild.getParent(0)));
      // The root has no parent, and it has no second child.
      Assert.Null(root.getParent(0));
      Assert.Null(root.getChild(1));
      Assert.True(root.isValid());
      // A repeated child, the unit itself and null are all refused with false rather than an
      // exception.
      Assert.False(root.connect(child));
      Assert.False(root.connect(root));
      Assert.False(root.connect(null));

      // Disconnecting succeeds once, and a second attempt returns false; afterwards both
      // directions of the link are cleared.
      Assert.True(root.disconnect(child));
      Assert.False(root.disconnect(child));
      Assert.Null(root.getChild(0));
      Assert.Null(child.getParent(0));
      // The child is now a root, so the grandchild's ratio comes only from the three connector: 3.
      Assert.Equal(3.0, grandchild.calculateRatio(0));
      Assert.True(root.connect(child, two));
      // Clears the connector's input connection before disconnecting; the disconnect then runs on
      // a task with a 5-second wait, so a hang fails the test instead of blocking the run, and it
      // must still report true.
      two.getInputConnection(0).clear();
      var disconnecting = System.Threading.Tasks.Task.Run(() => root.disconnect(child));
      Assert.True(disconnecting.Wait(5000) && disconnecting.Result);
      Assert.Throws<MethodAccessException>(() => root.Dispose());
    }

    [Fact]
    public void DifferentialTakesTwoChildrenAndRefusesAThird() {
      Differential differential = new Differential();
      RotationalUnit left = new RotationalUnit(), right = new RotationalUnit();
      Assert.True(differential.connect(left));
      Assert.True(differential.connect(right));
      // A differential accepts two children and refuses a third.
      Assert.False(differential.connect(new RotationalUnit()));
      Assert.Equal(Handle(right), Handle(differential.getChild(1)));
      Assert.Equal(Handle(differential), Handle(left.getParent(0)));
      Assert.True(differential.isValid());
      // Its preferred connector at index 0 allows two output connections; index 1 has none.
      Assert.Equal(2, differential.getPreferedConnector(0).getNumPossibleOutputConnections());
      Assert.Null(differential.getPreferedConnector(1));

      Assert.True(differential.disconnect(left));
      // Removing one child frees a slot, so a new unit is accepted.
      Assert.True(differential.connect(new RotationalUnit()));
      Assert.Throws<MethodAccessException>(() => differential.Dispose());
    }

    [Fact]
    public void RpmConversionsAndNormalizedDirection() {
      // 2π rad/s is 60 rpm and 30 rpm is π rad/s, compared to 12 decimal places.
      Assert.Equal(60.0, RotationalUnit.convertAngularVelocityToRPM(2 * Math.PI), 12);
      Assert.Equal(Math.PI, RotationalUnit.convertRPMtoAngularVelocity(30), 12);
      RotationalUnit unit = new RotationalUnit();
      // A new unit turns at 0 rpm and points along +x.
      Assert.Equal(0.0, unit.getRotationsPerMinute());
      Vec3 direction = unit.getDirection();
      Assert.Equal(new[] { 1.0, 0.0, 0.0 }, new[] { direction.x(), direction.y(), direction.z() });
      // setDirection normalizes: (0, 3, 0) becomes (0, 1, 0).
      unit.setDirection(new Vec3(0, 3, 0));
      direction = unit.getDirection();
      Assert.Equal(new[] { 0.0, 1.0, 0.0 }, new[] { direction.x(), direction.y(), direction.z() });
      // setLocalDirection also normalizes and keeps the sign: (0, 0, -2) reads back as (0, 0, -1).
      unit.setLocalDirection(new Vec3(0, 0, -2));
      direction = unit.getDirection();
      Assert.Equal(new[] { 0.0, 0.0, -1.0 }, new[] { direction.x(), direction.y(), direction.z() });

      Assert.Equal("dirWorld", Assert.Throws<ArgumentNullException>(() => unit.setDirection(null)).ParamName);
      Assert.Equal("dirLocal", Assert.Throws<ArgumentNullException>(() => unit.setLocalDirection(null)).ParamName);
    }

  }

  public class DrivetrainConnectorTests {

    [Fact]
    public void ConnectionJoinsAConnectorUntilDisconnected() {
      RotationalUnit a = new RotationalUnit(), b = new RotationalUnit();
      // Each connection is built on a unit's rotational dimension.
      Connection input = new Connection(a.getRotationalDimension()), output = new Connection(b.getRotationalDimension());
      RotationalConnector connector = new RotationalConnector();
      // A connection is not initialized until it connects, and connecting to a null output fails.
      Assert.False(input.initialized());
      Assert.False(input.connect(null, connector));
      // A successful connect initializes the input, validates the output, gives the output this
      // connector, and lets the connector tell its input from its output.
      Assert.True(input.connect(output, connector));
      Assert.True(input.initialized());
      Assert.True(output.isValid());
      Assert.Equal(Connector.getCPtr(connector).Handle, Connector.getCPtr(output.getConnector()).Handle);
      Assert.True(connector.hasInputConnection(input));
      Assert.True(connector.isOutput(output));
      Assert.False(connector.isOutput(input));
      Assert.Equal(Connection.getCPtr(output).Handle, Connection.getCPtr(connector.getOutputConnection(0)).Handle);
      // The connector has a single output slot, so index 1 yields null.
      Assert.Null(connector.getOutputConnection(1));
      Assert.Equal(0, connector.getInputType());
      // With both ends in use, the connector refuses a further connection, and a new connection
      // cannot join an output that is already taken.
      Assert.False(connector.setConnection(new Connection(b.getRotationalDimension()), false));
      Assert.False(new Connection(a.getRotationalDimension()).connect(output, connector));

      connector.setRatio(2);
      // After setRatio(2), getRatio returns 2 for argument 5.
      Assert.Equal(2.0, connector.getRatio(5));
      Assert.Equal(0.0, connector.getViolation());
      // createConstraint returns the same native constraint that getConstraint later yields.
      Assert.Equal(PhysicalDimensionMultiBodyConstraintImplementation.getCPtr(connector.createConstraint()).Handle,
                   PhysicalDimensionMultiBodyConstraintImplementation.getCPtr(connector.getConstraint()).Handle);
      double compliance = 1e-8, damping = 0.1;
      // The call reports HOLONOMIC and leaves the passed compliance 1e-8 and damping 0.1
      // unchanged.
      Assert.Equal(RegularizationParameters.VariableType.HOLONOMIC, connector.calculateComplianceAndDamping(0.01, ref compliance, ref damping));
      Assert.Equal(new[] { 1e-8, 0.1 }, new[] { compliance, damping });

      // Disconnecting the output succeeds once; it also invalidates the input.
      Assert.True(output.disconnect());
      Assert.False(output.disconnect());
      Assert.False(input.isValid());
      Assert.Equal(-1, connector.getOutputType());
      connector.Dispose();
      // The connector itself can be disposed, but the input connection cannot.
      Assert.Throws<MethodAccessException>(() => input.Dispose());

      DifferentialConnector differential = new DifferentialConnector();
      // A DifferentialConnector takes two connections and refuses a third.
      Assert.True(differential.setConnection(input, false));
      Assert.True(differential.setConnection(output, false));
      Assert.False(differential.setConnection(new Connection(a.getRotationalDimension()), false));
      Assert.Throws<MethodAccessException>(() => differential.Dispose());
      Assert.Throws<MethodAccessException>(() => new DifferentialLockConnector().Dispose());
    }

  }

}
