/*
 * Holds Win32 mouse-activation codes that CustomToolStrip's WndProc compares against, to make a
 * first click activate the window and reach the toolstrip.
 */
namespace CustomGUI
{
    /// <summary>
    /// Defines native Windows constants.
    /// </summary>
    internal sealed class NativeConstants
    {
        /// <summary>
        /// The private constructor stops instances being created; only the constants are used.
        /// </summary>
        private NativeConstants() { }

        internal const uint WM_MOUSEACTIVATE = 0x21;
        internal const uint MA_ACTIVATE = 0x0001;
        /// <summary>
        /// CustomToolStrip replaces this reply with MA_ACTIVATE, so the activating click is not
        /// discarded.
        /// </summary>
        internal const uint MA_ACTIVATEANDEAT = 0x0002;
        internal const uint MA_NOACTIVATE = 0x0003;
        internal const uint MA_NOACTIVATEANDEAT = 0x0004;
    }
}
