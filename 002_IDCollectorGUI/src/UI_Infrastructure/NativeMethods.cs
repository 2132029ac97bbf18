namespace IDCollectorGUI.UI_Infrastructure
{
    /// <summary>
    /// Window style constants of the native controls.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>Tree-view style: no horizontal scroll bar.</summary>
        public const int TVS_NOHSCROLL = 0x8000;
    }
}
