/*
 * Keeps a native iterator pointer as an opaque value that only moves between wrappers and native
 * calls.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Constraint_t_HashFnT_agx__ref_ptrT_Constraint_t_t_t__VectorType__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Constraint_t_HashFnT_agx__ref_ptrT_Constraint_t_t_t__VectorType__iterator(IntPtr cPtr, bool futureUse) {
    // HandleRef ties this wrapper to the pointer, so the wrapper stays reachable while a native
    // call that uses the handle runs.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Constraint_t_HashFnT_agx__ref_ptrT_Constraint_t_t_t__VectorType__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_agx__Constraint_t_HashFnT_agx__ref_ptrT_Constraint_t_t_t__VectorType__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
