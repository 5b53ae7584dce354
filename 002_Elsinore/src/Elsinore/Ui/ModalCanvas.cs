namespace Elsinore.Ui
{
    /// <summary>
    /// A canvas that AllTheGui opens and tracks as the active modal control.
    /// </summary>
    public interface IModalCanvas : IModalControl
    {
    }

    /// <summary>
    /// A full-screen canvas: only one shows at a time, and opening one hides the others.
    /// </summary>
    public interface IRootModalCanvas : IModalCanvas
    {
    }

    /// <summary>
    /// A canvas shown over the root canvas (pause, log, preferences); overlays stack, newest on top.
    /// </summary>
    public interface IOverlayModalCanvas : IModalCanvas
    {
    }
}
