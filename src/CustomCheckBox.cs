using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CustomGUI
{
    /// <summary>
    /// Allows a checkbox to be positioned with a standard toolstrip.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip |
                                       ToolStripItemDesignerAvailability.StatusStrip)]
    public class CustomCheckBox : ToolStripControlHost
    {
        /// <summary>
        /// The hosted control is always a CheckBox created here, so CheckBoxControl never returns
        /// null for this item.
        /// </summary>
        public CustomCheckBox() : base(new CheckBox())
        {

        }
        
        /// <summary>
        /// Gets the checkbox control.
        /// </summary>
        public CheckBox CheckBoxControl 
        {
            get { return (this.Control as CheckBox); }
        }

        /// <summary>
        /// Gets or sets whether the checkbox is checked or not.
        /// </summary>
        public bool Checked
        {
            get
            {
                return this.CheckBoxControl.Checked;
            }
            set
            {
                // Setting Checked on the hosted CheckBox raises its own CheckedChanged event;
                // subscribers attach through CheckBoxControl.
                this.CheckBoxControl.Checked = value;
            }
        }
    }
}
