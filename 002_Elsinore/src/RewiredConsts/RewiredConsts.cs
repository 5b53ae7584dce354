/*
 * Holds integer ids for input actions, an action category and players as compile-time constants,
 * so code can ask for input by name instead of by raw number. Each action id carries an attribute
 * giving its category name and a friendly name. Because the fields are const, their values are
 * copied into calling code when it is compiled. Changing an id therefore takes effect there only
 * after that code is rebuilt.
 */
namespace RewiredConsts 
{
    /// <summary>
    /// Action ids are listed in declaration order, not numeric order: 12 and 13 sit after 1, and 14
    /// sits after 7. A new id must be checked against the whole list for clashes, not just against
    /// the last entry.
    /// </summary>
    public static class Action {

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "MoveX")]
        public const int MoveX = 0;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "MoveY")]
        public const int MoveY = 1;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "AltMoveX")]
        public const int AltMoveX = 12;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "AltMoveY")]
        public const int AltMoveY = 13;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "Confirm")]
        public const int Confirm = 2;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "Cancel")]
        public const int Cancel = 3;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "Pause")]
        public const int Pause = 4;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "Interact")]
        public const int Interact = 5;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "Journal")]
        public const int Journal = 6;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "Map")]
        public const int Map = 7;
        
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "Timeline")]
        public const int Timeline = 14;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "Log")]
        public const int Log = 8;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "Restart")]
        public const int Restart = 9;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "ShowInteractive")]
        public const int ShowInteractive = 10;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "FastForward")]
        public const int FastForward = 11;
        
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "NextUIMenu")]
        public const int NextUIMenu = 15; 
        
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "PrevUIMenu")]
        public const int PrevUIMenu = 16; 

        /// <summary>
        /// The friendly name here differs from the field name, unlike the entries above it.
        /// </summary>
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "Open Close Console")]
        public const int Console = 17; 
        
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Default", friendlyName = "Any Click")]
        public const int AnyClick = 18; 

        /// <summary>
        /// UI ids start at 28, leaving 19 to 27 unused between the Default and UI entries.
        /// </summary>
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName = "UI Horizontal Nav Axis")]
        public const int UIHorizontal = 28;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName = "UI Vertical Nav Axis")]
        public const int UIVertical = 29;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName = "UI Vertical Scroll Axis")]
        public const int UIScrollHorizontal = 30;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName = "UI Scroll Vertical Axis")]
        public const int UIScrollVertical = 31;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName = "UI Submit Button")]
        public const int UISubmit = 32;

        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName = "UI Cancel Button")]
        public const int UICancel = 33;
            
    }

    /// <summary>
    /// Default's value 0 is the only category id declared here, while the action attributes name
    /// their categories by string, Default and UI.
    /// </summary>
    public static class Category {

        public const int Default = 0;
    }

    public static class Player {

        /// <summary>
        /// System's id sits far from Player0's id of 0, and only these two player ids are declared.
        /// </summary>
        [Rewired.Dev.PlayerIdFieldInfo(friendlyName = "System")]
        public const int System = 9999999;

        [Rewired.Dev.PlayerIdFieldInfo(friendlyName = "Player0")]
        public const int Player0 = 0;
    }
}
