// Stand-in for the native physics engine, written for this binding's calls: the entry points of
// the agxModel wrappers.
#include "agxStub.h"
