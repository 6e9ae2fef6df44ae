namespace MD.Scoreboard
{
    /// <summary>
    /// How a screen window's place and size are decided.
    /// </summary>
    public class FormState
    {
        public enum FormStateModeEnum
        {
            /// <summary>
            /// The user moves and sizes the window, and where it is put is kept.
            /// </summary>
            Interactive,
            /// <summary>
            /// The window is placed at the coordinates the profile gives.
            /// </summary>
            Coordinates
        }
    }
}
