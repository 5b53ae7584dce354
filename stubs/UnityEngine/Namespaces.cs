// Stands in for the engine (not on these machines): namespaces the game names only in `using` lines.
namespace UnityEngine.Profiling { internal static class Namespace { } }
namespace UnityEngine.Scripting { internal static class Namespace { } }
namespace UnityEngine.Timeline { internal static class Namespace { } }
