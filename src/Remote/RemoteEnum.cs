/*
 * Enumerations for remote toy events, button actions, setup results, pattern request kinds and
 * command types; the status and request enums take implicit values from zero, so reordering their
 * members changes their numbers.
 */
namespace Brilenor.UnityKit.Remote
{
    public enum EventApiType
    {
        EVENT_OPEN = 0,
        EVENT_ERROR = 1,
        EVENT_GRANTED = 2,
        EVENT_CLOSE = 3,
    }

    public enum ButtonActionType
    {
        BUTTON_DOWN = 0,
        BUTTON_UP = 1,
        BUTTON_PRESSED = 2,
    }

    public enum InitSupportCommandStatus
    {
        NET_ERROR,
        DATA_ERROR,
        SUCCESS,
    }

    public enum PatternV2_REQ_TYPE
    {
        SETUP,
        SYNC_TIME,
        Start,
        Stop,
    }

    /// <summary>
    /// Numbered as the matching FunctionType.
    /// </summary>
    public enum BrilenorCommandType
    {
        /// <summary>
        /// Values 0 to 5 equal FunctionType's, which adds BATTERY = 6 with no command here.
        /// </summary>
        VIBRATE = 0,
        ROTATE = 1,
        INFLATION = 2,
        THRUSTING = 3,
        DEPTH = 4,
        STROKE = 5,
    }
}
