using System;
using System.Windows.Forms;

namespace CustomGUI
{
    /// <summary>
    /// Provides a custom toolstrip with added functionality.
    /// </summary>
    public class CustomToolStrip : ToolStrip
    {
        /// <summary>
        /// Defines whether the toolstrip should click through in focus.
        /// </summary>
        public bool ClickThrough
        {
            get { return clickThrough; }
            set { clickThrough = value; }
        }
        private bool clickThrough = true;

        /// <summary>
        /// Overrides the default processing of window
        /// messages for mouse actions.
        /// </summary>
        /// <param name="m">The window message received.</param>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first so its answer to the activation message can be inspected
            // and replaced.
            base.WndProc(ref m);
            if(this.clickThrough)
            {
                // Only an activate-and-eat reply is changed; other replies pass through untouched.
                if(m.Msg == NativeConstants.WM_MOUSEACTIVATE &&
                   m.Result == new IntPtr(NativeConstants.MA_ACTIVATEANDEAT))
                {
                    // Activating without eating lets the first click on an inactive window also
                    // reach the toolbar button.
                    m.Result = new IntPtr(NativeConstants.MA_ACTIVATE);
                }
            }
        }
    }
}
