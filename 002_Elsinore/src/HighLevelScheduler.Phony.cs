namespace Elsinore.Game
{
    public static partial class HighLevelScheduler
    {
        /// <summary>The phony terminal event every schedule holds: forcing its trigger (console
        /// `skiptime`) makes time skip ahead until a scene is triggered.</summary>
        public static PrimitiveEvent PhonyTerminalEvent => ElsinoreDataEx.PhonyTerminalEvent;
    }
}
