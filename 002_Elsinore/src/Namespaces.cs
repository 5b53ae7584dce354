// Names the game's scripts bind in `using` lines and unused aliases, with no type of them used:
// each namespace holds one empty anchor class, each alias target is an empty class.
namespace Elsinore.Unity { internal static class Ns { } }
namespace Elsinore.Unity.Api { internal static class Ns { } }
namespace Elsinore.Unity.Api.Gui { internal static class Ns { } }
namespace Elsinore.Phone { internal static class Ns { } }
namespace Elsinore.Core { internal static class Ns { } }
namespace Elsinore.Core.Event_Scene { internal static class Ns { } }
namespace Elsinore.Utilities { internal static class Ns { } }
namespace Elsinore.Dialog { internal static class Ns { } }
namespace Elsinore.Game.Lang { internal static class Ns { } }
namespace Elsinore.Game.Template { internal static class Ns { } }
namespace Elsinore.Game.EditorSerialization { internal static class Ns { } }
namespace Elsinore.Game.Inventory { internal static class Ns { } }
namespace Elsinore.Ui.RichText { internal static class Ns { } }
namespace Obbevo.Rarelog { internal static class Ns { } }
namespace Obbevo.Cs { internal static class Ns { } }
namespace Mopsicus.InfiniteScroll { internal static class Ns { } }
namespace UnitySmart { internal static class Ns { } }
namespace ColorUtils { internal static class Ns { } }

namespace Obbevo { internal sealed class Pair<A, B> { } }
namespace Obbevo.IO.Agaml { internal sealed class AgamlObject { } internal sealed class AgamlValue { } }
namespace Elsinore.Ui { internal sealed class Taggable { } }
namespace Elsinore.Plugin.State { internal static class Logic { } }
namespace Elsinore.Game { internal static class Bounds { } }
namespace Elsinore.Game.Message { internal static class RoutingUtils { } }
namespace Obbevo.Scripting { internal static class InterpreterAPI { } }
