namespace Elsinore
{
    /// <summary>
    /// Marks a serializable stage direction that may stand in any scene, background or modal.
    /// </summary>
    public interface IAnyUsageStageDirection : ISerializableStageDirection
    {
    }
}
