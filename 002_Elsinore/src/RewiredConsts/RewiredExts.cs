// The game's own namespace for input helpers beside RewiredConsts: its files name it only in `using`
// lines, and no type of it is used, so it holds nothing.
namespace RewiredExts { internal static class Ns { } }
