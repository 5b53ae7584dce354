namespace Elsinore.Ui
{
    /// <summary>
    /// Button reads by UI action: each ElsinoreInputAction carries its input action id.
    /// </summary>
    public static class ElsinoreInputActions
    {
        public static bool GetButton(this PlayerInputManaged input, ElsinoreInputAction action) => input.GetButton((int) action);

        public static bool GetButtonDown(this PlayerInputManaged input, ElsinoreInputAction action) => input.GetButtonDown((int) action);

        public static bool GetButtonUp(this PlayerInputManaged input, ElsinoreInputAction action) => input.GetButtonUp((int) action);
    }
}
