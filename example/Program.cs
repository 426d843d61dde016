/*
 * Builds a form whose toolstrip holds a checkbox and a trackbar, and keeps the form's cursor in
 * step with them. One handler is hooked to both controls' change events: it picks the pencil
 * cursor while the box is checked, otherwise a red eraser sized by the trackbar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomGUI;

namespace Example
{
    /// <summary>
    /// Opens a form whose cursor follows a checkbox and a trackbar in a custom toolstrip.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Starts the example form.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Form form = new Form();
            CustomToolStrip strip = new CustomToolStrip();
            CustomCheckBox pencil = new CustomCheckBox();
            CustomTrackBar size = new CustomTrackBar();
            pencil.Text = "Pencil";
            // The range is set before Value, because the hosted TrackBar refuses a value outside
            // its range.
            size.TrackBarControl.Minimum = 1;
            size.TrackBarControl.Maximum = 50;
            size.Value = 20;
            strip.Items.Add(pencil);
            strip.Items.Add(size);
            form.Controls.Add(strip);

            EventHandler update = delegate
            {
                form.Cursor = pencil.Checked
                    ? CustomCursors.GetPencil()
                    : CustomCursors.GetEraser(size.Value, Color.Red);
            };
            pencil.CheckBoxControl.CheckedChanged += update;
            size.TrackBarControl.ValueChanged += update;
            // Running the handler once gives the form the unchecked state's eraser of size 20
            // before any event fires; the handler ignores both arguments.
            update(null, EventArgs.Empty);

            Application.Run(form);
        }
    }
}
