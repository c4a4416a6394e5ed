using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.DirectX.DirectInput;
using PIEHid32Net;

using ALDEREL.PTZ.Core.Devices;
using Alderel.Share.Devices.SerialPorts;
using ALDEREL.PTZ.Core.Data;

using PtzControllerV4.Data;
using System.Collections.Concurrent;
using System.IO;

namespace PtzControllerV4
{
    public partial class frmMain : Form
    {
        private void ShowProgram()
        {
            // The tray icon only stands in while the window is hidden.
            _trayIcon.Visible = false;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }
        private void _trayIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Presets from the previous right-click sit in front of the four fixed entries.
                // Removing everything before those four stops repeated clicks from piling up
                // duplicate presets.
                while (_trayPopUpMenu.Items.Count>4)
                {
                    _trayPopUpMenu.Items.RemoveAt(0);
                }
                // SelectedCameraIndex must be a valid index into Cameras.
                var camera = _options.Cameras[_options.SelectedCameraIndex];
                // Counting down while always inserting at index 0 leaves presets 0 to 9 in
                // ascending order at the top. The camera needs at least ten presets, or indexing
                // throws.
                for (int i = 9; i >= 0; i--)
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem();
                    menuItem.Text = camera.Presets[i].Name;
                    menuItem.Click += new EventHandler(presetMenuItem_Click);
                    // The tag holds the preset index as a string, e.g. "3" for the fourth entry.
                    menuItem.Tag = i.ToString();
                    _trayPopUpMenu.Items.Insert(0, menuItem);
                }

                _trayPopUpMenu.Show(Cursor.Position, ToolStripDropDownDirection.AboveRight);
            }
        }

        private void presetMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void showPTZControllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowProgram();
        }

        private string GetCameraInfo()
        {
            var camera = _options.Cameras[_options.SelectedCameraIndex];

            return string.Format("Protocol: {0}\r\nAddress: {1}\r\nPort: {2}\r\nBaud Rate: {3}\r\n",
                            camera.Protocol, camera.Address, camera.Port, camera.Baudrate);
        }

        private string GetLogs()
        {
            List<string> list = new List<string>();
            foreach (var item in lstLogs.Items)
            {
                list.Add(item.ToString());
            }
            return String.Join("\r\n", list.ToArray());
        }

        private void sendFeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frmFeedback(GetCameraInfo(), GetLogs());
            frm.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLivePreview_MouseDown(object sender, MouseEventArgs e)
        {
            if (String.IsNullOrEmpty(_options.PlayerPath))
            {
                MessageBox.Show("Stream player path hasn't been configured. Use Settings->Options to configure it. ", this.Text);
                return;
            }
            // Launch failures are shown in a message box instead of escaping the mouse handler.
            try
            {
                _controller.LivePreview(_options.PlayerPath);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, this.Text);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
