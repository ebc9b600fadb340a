// Stand-in for plug-in namespaces the game's scripts name only in `using` lines (HOTween, A* Pathfinding, ProLight2D, SimplePanel, TexturePacker, Extensions): empty placeholders.
namespace Holoville.HOTween { internal static class Placeholder { } }
namespace Pathfinding { internal static class Placeholder { } }
namespace ProLight2D { internal static class Placeholder { } }
namespace SimplePanel { internal static class Placeholder { } }
namespace TexturePacker { internal static class Placeholder { } }
namespace TexturePacker_Loader { internal static class Placeholder { } }
namespace TexturePacker_Jason { internal static class Placeholder { } }
namespace Extensions { internal static class Placeholder { } }
