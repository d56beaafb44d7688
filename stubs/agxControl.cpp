// Stand-in for the native physics engine, written for this binding's calls: the entry points of
// the agxControl wrappers.
#include "agxStub.h"
