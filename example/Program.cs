/*
 * Builds a hinge frame from two vectors and a hinge joining two newly created rigid bodies on that
 * frame, then prints the hinge's DOF count, the frame's axis components and the hinge angle.
 */
using System;
using agx;

namespace example {

  class Program {

    static void Main() {
      HingeFrame frame = new HingeFrame(new Vec3(1, 2, 3), new Vec3(0, 0, 2));
      Hinge hinge = new Hinge(frame, new RigidBody(), new RigidBody());
      Vec3 axis = frame.getAxis();
      Console.WriteLine("hinge DOF count: {0}", hinge.getNumDOF());
      Console.WriteLine("hinge axis: ({0}, {1}, {2})", axis.x(), axis.y(), axis.z());
      Console.WriteLine("hinge angle: {0}", hinge.getAngle());
    }

  }

}
