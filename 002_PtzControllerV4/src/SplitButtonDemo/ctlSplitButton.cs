/*
 * Splits the button at a fixed strip on its right edge. OnPaint draws a divider and a down arrow
 * in that strip, and OnMouseUp uses the same boundary to decide whether a left-button release
 * opens the ContextMenuStrip or raises ButtonClick. Because both methods derive the boundary from
 * SplitWidth and the current Width, the drawn arrow and the area that reacts to clicks stay
 * aligned when the button is resized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SplitButtonDemo
{
    /// <summary>
    /// A button with an arrow part on its right: the arrow shows the ContextMenuStrip under the
    /// button, a click anywhere else raises ButtonClick.
    /// </summary>
    public class ctlSplitButton : Button
    {
        /// <summary>
        /// For example, a button 100 pixels wide treats x from 82 to 99 as the arrow part.
        /// </summary>
        private const int SplitWidth = 18;

        public event EventHandler ButtonClick;

        public string NormalImage { get; set; }
        public string HoverImage { get; set; }
        public string ClickedImage { get; set; }
        public string DisabledImage { get; set; }
        public string FocusedImage { get; set; }

        private bool IsOnArrow(Point point)
        {
            return point.X >= Width - SplitWidth;
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // Right and middle releases, and releases after the pointer was dragged off the
            // button, do nothing.
            if (mevent.Button != MouseButtons.Left || !ClientRectangle.Contains(mevent.Location))
            {
                return;
            }
            if (IsOnArrow(mevent.Location))
            {
                if (ContextMenuStrip != null)
                {
                    // The position is in button coordinates, so the menu's top-left corner sits at
                    // the button's bottom-left corner.
                    ContextMenuStrip.Show(this, 0, Height);
                }
            }
            else if (ButtonClick != null)
            {
                ButtonClick(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            int x = Width - SplitWidth;
            int middle = Height / 2;
            // With a Height of 23, middle is 11, the divider runs from y 4 to y 18, and the
            // triangle points are at (x+5, 9), (x+13, 9) and (x+9, 13), which gives a down arrow 8
            // pixels wide and 4 pixels tall.
            pevent.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
            Point[] arrow = { new Point(x + 5, middle - 2), new Point(x + 13, middle - 2), new Point(x + 9, middle + 2) };
            pevent.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, arrow);
        }
    }
}
