public partial class ObjectTracker
{
    /// <summary>A character's movement as the tracker hands it out (named by PlayerMove; unused).</summary>
    public sealed class MovementInfo { }
}
