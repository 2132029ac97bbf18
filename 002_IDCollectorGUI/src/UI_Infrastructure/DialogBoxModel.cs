using IDCollectorGUI.Utils;


namespace IDCollectorGUI.UI_Infrastructure
{
    /// <summary>
    /// dialog type 
    /// </summary>
    public enum MessageDlgType
    {
        /// <summary>
        /// Values start at 0 and follow declaration order; adding in the middle shifts later
        /// values.
        /// </summary>
        Info = 0,
        Warning, 
        Error,
        Success
    }

    /// <summary>
    /// dialog buttons
    /// </summary>
    public enum MessageDlgButtons
    {
        /// <summary>
        /// None means the dialog has no buttons.
        /// </summary>
        YesNo = 0,
        OKCancel,
        OK,
        None
    }

}
