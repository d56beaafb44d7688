/*
 * Opaque holder for a native iterator pointer, passed between other wrappers and native calls,
 * with no methods to advance or read it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agx__SetVectorT_agx__RigidBody_p_HashFnT_agx__RigidBody_p_t_t__VectorType__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__SetVectorT_agx__RigidBody_p_HashFnT_agx__RigidBody_p_t_t__VectorType__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__SetVectorT_agx__RigidBody_p_HashFnT_agx__RigidBody_p_t_t__VectorType__iterator() {
    // The protected constructor leaves a zero handle, so a subclass starts without a native
    // object.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__SetVectorT_agx__RigidBody_p_HashFnT_agx__RigidBody_p_t_t__VectorType__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
