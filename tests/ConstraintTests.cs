/*
 * Exercises the managed wrappers for Hooke joints, elementary constraint data, constraint force
 * records and friction models with xUnit facts. The facts compare values read back and native
 * handles obtained through getCPtr. Each fact builds its own objects, so no state is shared
 * between them. Several facts expect Dispose to throw MethodAccessException on objects they cannot
 * release. In the attachment-pair fact, the raw memory block is freed only after the wrappers that
 * point at it are disposed.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;
using agx;
using static agxDotNet.Tests.HookeJointTests;
using ForcesArray = agx.SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t;

namespace agxDotNet.Tests {

  public class HookeJointTests {

    /// <summary>
    /// Reads x, y and z in that order so vectors compare element by element; Assert.Equal on double
    /// arrays is exact, so expected values must come out exactly, as 3/5 = 0.6 and 4/5 = 0.8 do.
    /// </summary>
    internal static double[] Xyz(Vec3 v) => new[] { v.x(), v.y(), v.z() };

    [Fact]
    public void HookeJointHasFourDofAndItsFrameANormalizedAxis() {
      HookeJointFrame frame = new HookeJointFrame();
      // A default frame points its axis along +z.
      Assert.Equal(new[] { 0.0, 0.0, 1.0 }, Xyz(frame.getAxis()));
      // The axis is normalized and the center does not affect it: (3, 0, 4) has length 5 and
      // becomes (0.6, 0, 0.8).
      frame.setHooke(new Vec3(1, 2, 3), new Vec3(3, 0, 4));
      Assert.Equal(new[] { 0.6, 0.0, 0.8 }, Xyz(frame.getAxis()));
      // Releases the first native frame before the variable is pointed at a new one.
      frame.Dispose();
      // The constructor normalizes too: (0, -2, 0) becomes (0, -1, 0), keeping the sign.
      frame = new HookeJointFrame(new Vec3(1, 1, 1), new Vec3(0, -2, 0));
      Assert.Equal(new[] { 0.0, -1.0, 0.0 }, Xyz(frame.getAxis()));

      HookeJoint joint = new HookeJoint(frame, new RigidBody(), new RigidBody());
      // Joints built with two bodies and with one body both report 4 degrees of freedom, the value
      // of DOF.NUM_DOF.
      Assert.Equal((int)HookeJoint.DOF.NUM_DOF, joint.getNumDOF());
      Assert.Equal(4, new HookeJoint(frame, new RigidBody()).getNumDOF());
      frame.Dispose();
    }

    [Fact]
    public void NullArgumentsRaiseAndAnOwnedJointCannotBeDisposed() {
      HookeJointFrame frame = new HookeJointFrame();
      // The ParamName checks pin the parameter names the wrapper reports; each call passes null in
      // exactly one argument.
      Assert.Equal("axis", Assert.Throws<ArgumentNullException>(() => new HookeJointFrame(new Vec3(0, 0, 0), null)).ParamName);
      Assert.Equal("center", Assert.Throws<ArgumentNullException>(() => frame.setCenter(null)).ParamName);
      Assert.Equal("axis", Assert.Throws<ArgumentNullException>(() => frame.setAxis(null)).ParamName);
      Assert.Equal("center", Assert.Throws<ArgumentNullException>(() => frame.setHooke(null, new Vec3(1, 0, 0))).ParamName);
      // A null frame is reported under the name "bf".
      Assert.Equal("bf", Assert.Throws<ArgumentNullException>(() => new HookeJoint(null, new RigidBody())).ParamName);
      HookeJoint joint = new HookeJoint(frame, new RigidBody());
      // This joint's Dispose throws, so the test disposes only the frame.
      Assert.Throws<MethodAccessException>(() => joint.Dispose());
      frame.Dispose();
    }

  }

  public class ConstraintDataTests {

    [Fact]
    public void DataAnswersFromTheAttachmentPairItHolds() {
      double[] origin = { 0, 0, 0 };
      AttachmentPair ap = new AttachmentPair();
      ElementaryConstraintData data = new ElementaryConstraintData();
      // A fresh data object with no pair returns null for the pair and for attachments, and a zero
      // separation.
      Assert.Null(data.getAttachmentPair());
      Assert.Null(data.getAttachment(0));
      Assert.Equal(origin, Xyz(data.getSeparation()));

      data.set(ap);
      // Comparing native handles shows that set keeps the very pair it was given:
      // getAttachmentPair wraps the same address as ap.
      Assert.Equal(AttachmentPair.getCPtr(ap).Handle, AttachmentPair.getCPtr(data.getAttachmentPair()).Handle);
      // Indices 0 and 1 give two distinct attachments; index 2 is out of range and yields null.
      Assert.NotEqual(Attachment.getCPtr(data.getAttachment(0)).Handle, Attachment.getCPtr(data.getAttachment(1)).Handle);
      Assert.Null(data.getAttachment(2));
      // A default pair has zero anchor positions and zero separation.
      Assert.Equal(origin, Xyz(data.getCmToAnchorPosition(0)));
      Assert.Equal(origin, Xyz(data.getWorldToAnchorPosition(1)));
      Assert.Equal(origin, Xyz(data.getSeparation()));
      // Setting null clears the held pair.
      data.set(null);
      Assert.Null(data.getAttachmentPair());

      // The 8-byte block serves only as an address for the angle wrapper; the test checks that
      // getAngle returns that same address.
      IntPtr block = Marshal.AllocHGlobal(8);
      ConstraintAngleBasedData angled = new ConstraintAngleBasedData(ap, new SWIGTYPE_p_agx__Angle(block, false));
      Assert.Equal(block, SWIGTYPE_p_agx__Angle.getCPtr(angled.getAngle()).Handle);
      // Both directions default to +z.
      Assert.Equal(new[] { 0.0, 0.0, 1.0 }, Xyz(angled.getDir1()));
      Assert.Equal(new[] { 0.0, 0.0, 1.0 }, Xyz(angled.getDir2()));
      Assert.Null(new ConstraintAngleBasedData().getAngle());
      angled.Dispose();
      data.Dispose();
      ap.Dispose();
      // Freed last, after every wrapper that refers to the block has been disposed.
      Marshal.FreeHGlobal(block);
    }

  }

  public class ConstraintForcesDataTests {

    static IntPtr Handle(SWIGTYPE_p_agxData__ArrayT_double_t a) => SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(a).Handle;

    [Fact]
    public void RecordHoldsOneArrayPerPropertyUntilGivenAnother() {
      ConstraintForcesData data = new ConstraintForcesData(), other = new ConstraintForcesData();
      // Each property of a new record has its own array, so the two motor force handles differ.
      Assert.NotEqual(Handle(data.motor1Force), Handle(data.motor2Force));
      // Assigning a property makes it refer to the other record's array, as the equal handles
      // show, rather than to a separate one.
      data.motor1Force = other.angle2;
      Assert.Equal(Handle(other.angle2), Handle(data.motor1Force));
      // name accepts null and reads back null.
      data.name = null;
      Assert.Null(data.name);
      data.instance = other.instance;
      Assert.Equal(ForcesArray.getCPtr(other.instance).Handle, ForcesArray.getCPtr(data.instance).Handle);
      // Neither record can be disposed; both calls throw.
      Assert.Throws<MethodAccessException>(() => other.Dispose());
      Assert.Throws<MethodAccessException>(() => data.Dispose());
    }

    [Fact]
    public void NullInstanceRaisesAndKeepsTheHeldOne() {
      ConstraintForcesData data = new ConstraintForcesData();
      // The instance setter rejects null and names the parameter "value", the implicit name of a
      // property setter's argument.
      Assert.Equal("value", Assert.Throws<ArgumentNullException>(() => data.instance = null).ParamName);
      // After the rejected assignment, the record still holds a non-zero array handle.
      Assert.NotEqual(IntPtr.Zero, ForcesArray.getCPtr(data.instance).Handle);
      Assert.Throws<MethodAccessException>(() => data.Dispose());
    }

  }

  public class FrictionModelTests {

    [Fact]
    public void OnlyTheConeModelHasItsOwnCallback() {
      ScaleBoxFrictionModel box = new ScaleBoxFrictionModel();
      IterativeProjectedConeFriction cone = new IterativeProjectedConeFriction(FrictionModel.SolveType.ITERATIVE);
      // The box model returns null for its callback.
      Assert.Null(box.getNLMCPCallback());
      // The cone model returns a non-zero callback, and a second call yields the same address.
      IntPtr callback = SWIGTYPE_p_agx__NLMCPCallback.getCPtr(cone.getNLMCPCallback()).Handle;
      Assert.NotEqual(IntPtr.Zero, callback);
      Assert.Equal(callback, SWIGTYPE_p_agx__NLMCPCallback.getCPtr(cone.getNLMCPCallback()).Handle);
      box.Dispose();
      cone.Dispose();
    }

    [Fact]
    public void InitializeRaisesForANullContactOrBound() {
      ScaleBoxFrictionModel model = new ScaleBoxFrictionModel(FrictionModel.SolveType.DIRECT);
      IntPtr block = Marshal.AllocHGlobal(8);
      // With every pointer argument null, the contact is the one reported.
      Assert.Equal("geometryContact", Assert.Throws<ArgumentNullException>(() => model.initialize(null, 0, 0.01, null, null)).ParamName);
      // The same block is used as the address for both the contact and the bound, so only the null
      // fifth argument is left to report.
      Assert.Equal("ret_boundV", Assert.Throws<ArgumentNullException>(() => model.initialize(new SWIGTYPE_p_agx__Physics__GeometryContactPtr(block, false), 0, 0.01, new RangeReal(block, false), null)).ParamName);
      Marshal.FreeHGlobal(block);
      model.Dispose();
    }

  }

}
