/// <summary>
/// For game objects that can be spawned via prefab.
/// </summary>
public interface IInitializable
{
    /// <summary>
    /// Runs any internal initialization for self, if needed.
    /// </summary>
    void Initialize();
}
