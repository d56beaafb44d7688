// Stand-in for the native physics engine, written for this binding's calls: the entry points of
// the agxSDK wrappers.
#include "agxStub.h"

using namespace agxSDK;

EXPORT Simulation* CSharp_agxSDK_new_Simulation() { return stub::owned(new Simulation()); }
STUB_DELETE_REFERENCED(agxSDK, Simulation, Simulation)
