namespace Elsinore
{
    /// <summary>
    /// Types of stage directions
    /// </summary>
    public enum StageDirectionType
    {
        /// <summary>
        /// When a modal text panel is showing, no stage directions are allowed.
        /// </summary>
        ModalOnly,

        /// <summary>
        /// When a text panel is shown, this stage direction is allowed.
        /// </summary>
        BackgroundAlowed
    }
}
