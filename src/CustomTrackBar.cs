using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CustomGUI
{
    /// <summary>
    /// Allows a trackbar to be positioned with a standard toolstrip.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip |
                                       ToolStripItemDesignerAvailability.StatusStrip)]
    public class CustomTrackBar : ToolStripControlHost
    {
        /// <summary>
        /// The hosted control is always a TrackBar created here, so TrackBarControl never returns
        /// null for this item.
        /// </summary>
        public CustomTrackBar() : base(new TrackBar())
        {
            // Set proper height so it doesnt look retarded
            this.TrackBarControl.AutoSize = false;
            this.TrackBarControl.Height = 22;
        }
        
        /// <summary>
        /// Gets the trackbar control.
        /// </summary>
        public TrackBar TrackBarControl 
        {
            get { return (this.Control as TrackBar); }
        }

        /// <summary>
        /// Gets or sets the current value of the trackbar.
        /// </summary>
        public int Value
        {
            get
            {
                return this.TrackBarControl.Value;
            }
            set
            {
                // The value is passed straight to TrackBar.Value, which throws if it falls outside
                // Minimum to Maximum.
                this.TrackBarControl.Value = value;
            }
        }
    }
}
