using System;
using System.Drawing;
using System.Windows.Forms;
using ALDEREL.PTZ.Core;

namespace PtzControllerV4.Controls
{
    /// <summary>
    /// The free-move pad: pressing and dragging pans and tilts toward the pointer at a speed that
    /// grows with its distance from the centre; releasing stops. Moves go to Commander.
    /// </summary>
    public class ctlFreeMoveBox : PictureBox
    {
        /// <summary>
        /// Offsets run from -MaxOffset (left, down) to MaxOffset (right, up).
        /// </summary>
        public const int MaxOffset = 100;

        public PTZCommanderInterface Commander { get; set; }

        public bool IsReadKbState { get; set; }
        public bool IsScanKeyboard { get; set; }
        public bool JoystickControlling { get; set; }

        /// <summary>
        /// True while the mouse is driving pan and tilt.
        /// </summary>
        public bool MousePanTilt { get; set; }
        public bool MouseZoom { get; set; }
        public bool ReversedPan { get; set; }
        public bool ReversedTilt { get; set; }

        public ctlFreeMoveBox()
        {
            this.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Cursor = Cursors.Cross;
        }

        /// <summary>
        /// The offset of point from the centre: x to the right and y upward, each scaled so the
        /// edge of the box is MaxOffset.
        /// </summary>
        public Point GetOffset(Point point)
        {
            int halfWidth = Math.Max(1, Width / 2);
            int halfHeight = Math.Max(1, Height / 2);
            int x = Clamp((point.X - halfWidth) * MaxOffset / halfWidth);
            int y = Clamp((halfHeight - point.Y) * MaxOffset / halfHeight);
            return new Point(ReversedPan ? -x : x, ReversedTilt ? -y : y);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && !JoystickControlling)
            {
                MousePanTilt = true;
                SendMove(GetOffset(e.Location));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (MousePanTilt)
            {
                SendMove(GetOffset(e.Location));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (MousePanTilt)
            {
                MousePanTilt = false;
                SendMove(Point.Empty);
            }
        }

        private void SendMove(Point offset)
        {
            if (Commander != null)
            {
                Commander.DoGUIFreeMove(offset.X, offset.Y);
            }
        }

        private static int Clamp(int value)
        {
            return Math.Max(-MaxOffset, Math.Min(MaxOffset, value));
        }
    }
}
