/*
 * Tests a ResizablePanel subclass by calling its protected mouse handlers directly, then reading
 * back, through an imported user32 entry point, the last command and window handle it recorded.
 * Each test shows the panel on a form, clears that record, triggers one event and checks the
 * result.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IE;
using Xunit;

namespace FreeSTPViewer.Tests
{
    public class ResizablePanelTests
    {
        /// <summary>
        /// Reads and clears the last command that the user32 stand-in in stubs/ was sent.
        /// </summary>
        [DllImport("user32")]
        private static extern int TakeLastCommand(out IntPtr hwnd);

        /// <summary>
        /// Exposes the protected mouse overrides so tests can drive them without real input.
        /// </summary>
        private class TestPanel : ResizablePanel
        {
            public void SimulateMouseDown(int x, int y)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }

            public void SimulateMouseMove()
            {
                // A button-less move at (1,1); only the cursor it leaves behind is checked.
                OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
            }

            public void SimulateMouseLeave()
            {
                OnMouseLeave(EventArgs.Empty);
            }
        }

        private static TestPanel OnForm(Form form, int width, int height)
        {
            TestPanel panel = new TestPanel();
            panel.Size = new Size(width, height);
            form.Controls.Add(panel);
            form.Show();
            IntPtr ignored;
            // Discards anything recorded while the form was shown, so the next read reflects only
            // the simulated event.
            TakeLastCommand(out ignored);
            return panel;
        }

        /// <summary>
        /// Each row gives the panel width (height is always 150), the press point and the expected
        /// command; 0 means nothing was recorded, as for (10,10) on a 200-wide panel.
        /// </summary>
        [Theory]
        [InlineData(200, 190, 140, 0xF008)]
        [InlineData(200, 190, 10, 0xF002)]
        [InlineData(200, 10, 140, 0xF006)]
        [InlineData(200, 10, 10, 0)]
        [InlineData(80, 75, 10, 0xF002)]
        public void MouseDownDragsTheEdgeOfItsZone(int width, int x, int y, int command)
        {
            using (Form form = new Form())
            {
                TestPanel panel = OnForm(form, width, 150);
                panel.SimulateMouseDown(x, y);
                IntPtr window;
                Assert.Equal(command, TakeLastCommand(out window));
                // With no command, the recorded window must be zero; otherwise it must be the
                // panel itself, since ResizeParent stays unset.
                Assert.Equal(command == 0 ? IntPtr.Zero : panel.Handle, window);
            }
        }

        [Fact]
        public void ResizeParentSendsTheCommandToTheParent()
        {
            using (Form form = new Form())
            {
                TestPanel panel = OnForm(form, 200, 150);
                // Set once the panel is on the form, so the same corner press must now target the
                // form's handle.
                panel.ResizeParent = true;
                panel.SimulateMouseDown(190, 140);
                IntPtr window;
                Assert.Equal(0xF008, TakeLastCommand(out window));
                Assert.Equal(form.Handle, window);
            }
        }

        [Fact]
        public void CursorIsResizeOverThePanelAndDefaultAfterLeaving()
        {
            using (Form form = new Form())
            {
                TestPanel panel = OnForm(form, 200, 150);
                panel.SimulateMouseMove();
                Assert.Equal(Cursors.SizeWE, panel.Cursor);
                panel.SimulateMouseLeave();
                Assert.Equal(Cursors.Default, panel.Cursor);
            }
        }
    }
}
