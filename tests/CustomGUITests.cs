using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace CustomGUI
{
    /// <summary>
    /// One test a job of the library, through its own classes.
    /// </summary>
    public class CustomGUITests
    {
        /// <summary>
        /// A toolstrip whose default handler answers WM_MOUSEACTIVATE as Windows would.
        /// </summary>
        private class ReplyingToolStrip : CustomToolStrip
        {
            private int reply;

            /// <summary>
            /// Sends WM_MOUSEACTIVATE through WndProc, the default handler giving reply, and
            /// returns the final answer.
            /// </summary>
            public int MouseActivate(int reply)
            {
                this.reply = reply;
                Message m = Message.Create(this.Handle, 0x21, IntPtr.Zero, IntPtr.Zero);
                this.WndProc(ref m);
                return m.Result.ToInt32();
            }

            /// <summary>
            /// Gives the set reply to WM_MOUSEACTIVATE.
            /// </summary>
            protected override void DefWndProc(ref Message m)
            {
                base.DefWndProc(ref m);
                if (m.Msg == 0x21)
                {
                    m.Result = new IntPtr(this.reply);
                }
            }
        }

        /// <summary>
        /// Checked writes and reads the hosted CheckBox, which raises CheckedChanged.
        /// </summary>
        [Fact]
        public void CheckBoxCheckedFollowsHostedControl()
        {
            CustomCheckBox box = new CustomCheckBox();
            new CustomToolStrip().Items.Add(box);
            int changes = 0;
            box.CheckBoxControl.CheckedChanged += delegate { changes++; };

            box.Checked = true;
            Assert.True(box.CheckBoxControl.Checked);
            Assert.Equal(1, changes);

            box.CheckBoxControl.Checked = false;
            Assert.False(box.Checked);
        }

        /// <summary>
        /// Value writes and reads the hosted TrackBar, which refuses a value out of range.
        /// </summary>
        [Fact]
        public void TrackBarValueFollowsHostedControlWithinRange()
        {
            CustomTrackBar bar = new CustomTrackBar();
            bar.TrackBarControl.Minimum = 1;
            bar.TrackBarControl.Maximum = 50;

            bar.Value = 20;
            Assert.Equal(20, bar.TrackBarControl.Value);
            bar.TrackBarControl.Value = 30;
            Assert.Equal(30, bar.Value);

            Assert.ThrowsAny<ArgumentException>(() => bar.Value = 51);
            Assert.Equal(30, bar.Value);
            Assert.Equal(22, bar.TrackBarControl.Height);
        }

        /// <summary>
        /// Only an activate-and-eat reply becomes activate, and only with ClickThrough on.
        /// </summary>
        [Fact]
        public void ToolStripClickThroughTurnsActivateAndEatIntoActivate()
        {
            ReplyingToolStrip strip = new ReplyingToolStrip();

            Assert.Equal(1, strip.MouseActivate(2));
            Assert.Equal(3, strip.MouseActivate(3));
            strip.ClickThrough = false;
            Assert.Equal(2, strip.MouseActivate(2));
        }

        /// <summary>
        /// The eraser is a circle of the colour with a black outline on a square of size plus ten
        /// rounded up to sixteen; a size below one draws as one.
        /// </summary>
        [Fact]
        public void EraserDrawsOutlinedCircleOnRoundedSquare()
        {
            Bitmap eraser = Picture(CustomCursors.GetEraser(20, Color.Red));

            Assert.Equal(new Size(32, 32), eraser.Size);
            Assert.Equal(Color.Red.ToArgb(), eraser.GetPixel(16, 16).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), eraser.GetPixel(26, 16).ToArgb());
            Assert.Equal(0, eraser.GetPixel(0, 0).A);

            Bitmap one = Picture(CustomCursors.GetEraser(1, Color.Red));
            Bitmap below = Picture(CustomCursors.GetEraser(-3, Color.Red));
            Assert.Equal(one.Size, below.Size);
            for (int x = 0; x < one.Width; x++)
            {
                for (int y = 0; y < one.Height; y++)
                {
                    Assert.Equal(one.GetPixel(x, y), below.GetPixel(x, y));
                }
            }
        }

        /// <summary>
        /// The pencil outline is drawn in black on a 48 by 48 picture.
        /// </summary>
        [Fact]
        public void PencilDrawsOutlineOnFortyEightSquare()
        {
            Bitmap pencil = Picture(CustomCursors.GetPencil());

            Assert.Equal(new Size(48, 48), pencil.Size);
            Assert.Equal(Color.Black.ToArgb(), pencil.GetPixel(23, 24).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), pencil.GetPixel(41, 0).ToArgb());
            Assert.Equal(0, pencil.GetPixel(5, 40).A);
        }

        /// <summary>
        /// Reads the picture of a cursor.
        /// </summary>
        private static Bitmap Picture(Cursor cursor)
        {
            return Icon.FromHandle(cursor.Handle).ToBitmap();
        }
    }
}
