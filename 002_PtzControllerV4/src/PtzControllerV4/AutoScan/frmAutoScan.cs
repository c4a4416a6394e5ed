/*
 * Shows a set of auto-scan tracks in a dialog, lets the user pick, edit and run one, and reports
 * where a running scan is. Callers must set Cameras and Tracks before the form loads, and may set
 * StartTrackId. On load, LoadGUI repairs the collection, marks each track valid or invalid, builds
 * the track menu on the Start split button and shows the selected track. mCurrentTrack picks the
 * track on display, and mRunningPosition drives the run state in RefreshControls. StartTrack
 * creates an AutoScanner whose callback updates mRunningPosition, and the Stop button stops the
 * scanner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Alderel.PTZ.Core.Data;
using PtzControllerV4.Properties;
using PtzControllerV4.Data;
using PtzControllerV4.Common;

namespace PtzControllerV4.AutoScan
{
    public partial class frmAutoScan : Form
    {
        /// <summary>
        /// Set to true after either edit dialog returns OK; the caller reads it through Changed to
        /// learn that Tracks was replaced or edited.
        /// </summary>
        private bool mChanged = false;
        private Guid mStartTrackId = Guid.Empty;
        private List<Camera> mCameras = null;
        private ScanTrackCollection mTracks = null;
        private AutoScanner mScanner = null;
        /// <summary>
        /// -1 means no scan is running; 0 or more is the scanner's current item index, which
        /// RefreshControls uses to enable the buttons and write the status text.
        /// </summary>
        private int mRunningPosition = -1;
        /// <summary>
        /// Index into Tracks.Tracks of the track shown and started; the menu, LoadGUI and
        /// btnEditOne_Click all move it.
        /// </summary>
        private int mCurrentTrack = 0;

        public bool Changed
        {
            get
            {
                return mChanged;
            }
            set
            {
                mChanged = value;
            }
        }

        public Guid StartTrackId
        {
            get 
            {
                return mStartTrackId;
            }
            set
            {
                mStartTrackId = value;
            }
        }

        public List<Camera> Cameras
        {
            get
            {
                return mCameras;
            }
            set
            {
                mCameras = value;
            }
        }

        public ScanTrackCollection Tracks
        {
            get
            {
                return mTracks;
            }
            set
            {
                mTracks = value;
            }
        }

        public frmAutoScan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On OK the whole collection is swapped for the manager's copy, and LoadGUI runs again so
        /// the indices are clamped against the new track count.
        /// </summary>
        private void btnEditAll_Click(object sender, EventArgs e)
        {
            frmAutoScanManager frm = new frmAutoScanManager(Tracks);
            frm.Cameras = mCameras;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Tracks = frm.Tracks;
                LoadGUI();
                mChanged = true;
            }
        }

        private void CheckTrackValidity()
        {
            // Every track is first set to invalid and is only made valid when it passes. An
            // autoPan track needs its pan camera to be found and valid. A tour track needs at
            // least one item, and every item's camera must be found and valid. For example, items
            // on cameras A (valid) and B (not in Cameras) stop at B and leave the track invalid.
            foreach (AutoScanTrack track in Tracks.Tracks)
            {
                track.IsValid = false;

                if (track.ScanMode == ScanMode.autoPan)
                {
                    Camera camera = null;

                    camera = Camera.FindCamera(Cameras, track.AutoPanCamera);
                    if (camera != null)
                        track.IsValid = camera.IsValid;

                    continue;
                }

                if (track.Items.Count <= 0)
                    continue;

                bool cameraCheck = true;

                foreach (TourItem ti in track.Items)
                {
                    Camera camera = Camera.FindCamera(Cameras, ti.Camera);
                    if (camera == null)
                    {
                        cameraCheck = false;
                        break;
                    }

                    cameraCheck = (cameraCheck && camera.IsValid);
                }

                track.IsValid = cameraCheck;
            }
        }

        /// <summary>
        /// Returns the track at DefaultIndex when it is above -1. Otherwise it appends a new empty
        /// track and sets DefaultIndex to 0.
        /// </summary>
        private AutoScanTrack GetDefaultTrack()
        {
            AutoScanTrack track = null;

            if (mTracks.DefaultIndex > -1)
            {
                track = Tracks.Tracks[mTracks.DefaultIndex];
                return track;
            }

            
            track = new AutoScanTrack();
            mTracks.Tracks.Add(track);
            mTracks.DefaultIndex = 0;

            return track;
        }

        private void btnEditOne_Click(object sender, EventArgs e)
        {
            frmAutoScanTrack frm = new frmAutoScanTrack(mTracks.Tracks[mCurrentTrack]);
            frm.Cameras = mCameras;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                mTracks.Tracks[mCurrentTrack] = frm.Setting;
                mChanged = true;
                // Validity is worked out again before the menu is rebuilt, so the strikeout font
                // reflects the cameras chosen in the edited track.
                CheckTrackValidity();
                int editedTrack = mCurrentTrack;
                LoadTrackMenuItems();
                mCurrentTrack = editedTrack;
                LoadTrack();
            }
        }

        /// <summary>
        /// Rebuilds the track menu attached to btnStart. Any item at DefaultIndex also resets
        /// mCurrentTrack to DefaultIndex, so the dialog opens on the default track; btnEditOne_Click
        /// puts the edited track back afterwards.
        /// </summary>
        private void LoadTrackMenuItems()
        {
            menuTrackPopUp.Items.Clear();

            Font fontValid = new Font(Font, FontStyle.Bold);
            Font fontInvalid = new Font(Font, FontStyle.Strikeout);

            for (int i = 0; i < Tracks.Tracks.Count; i++)
            {
                ToolStripMenuItem trackItem = new ToolStripMenuItem(Tracks.Tracks[i].Name);
                if (i == Tracks.DefaultIndex)
                {
                    trackItem.Font = new Font(Font, Tracks.Tracks[i].IsValid ? FontStyle.Bold : FontStyle.Bold|FontStyle.Strikeout);
                    mCurrentTrack = Tracks.DefaultIndex;
                }
                else
                    trackItem.Font = Tracks.Tracks[i].IsValid ? Font : new Font(Font, FontStyle.Strikeout);
                
                trackItem.Tag = i.ToString();
                trackItem.Click += new EventHandler(trackItem_Click);
                menuTrackPopUp.Items.Add(trackItem);
            }
            fontValid.Dispose();
            fontInvalid.Dispose();
        }

        private void frmAutoScan_Load(object sender, EventArgs e)
        {
            LoadGUI();
        }

        private void LoadGUI()
        {
            // create a default track if none exists
            if (mTracks.Tracks.Count == 0)
            {
                AutoScanTrack newTrack = new AutoScanTrack();
                mTracks.Tracks.Add(newTrack);
                mTracks.DefaultIndex = 0;
            }

            // Ensure Default index matches mTracks.Tracks count
            if (mTracks.DefaultIndex >= mTracks.Tracks.Count)
            {
                // Clamps a stale default to the last track; for example, 3 tracks with
                // DefaultIndex 5 become DefaultIndex 2.
                mTracks.DefaultIndex = mTracks.Tracks.Count - 1;
                mCurrentTrack = mTracks.DefaultIndex;
            }

            if (mCurrentTrack >= mTracks.Tracks.Count)
                mCurrentTrack = mTracks.DefaultIndex;

            // The order matters. Validity must be set before the menu picks fonts, and the menu
            // may reset mCurrentTrack before LoadTrack reads it.
            CheckTrackValidity();
            LoadTrackMenuItems();
            LoadTrack();

            // When a track's Id equals StartTrackId, that track is selected and started at once,
            // and the loop stops at the first match.
            for (int i = 0; i < Tracks.Tracks.Count; i++)
            {
                if (Tracks.Tracks[i].Id == StartTrackId)
                {
                    mCurrentTrack = i;
                    LoadTrack();
                    StartTrack();
                    return;
                }
            }
        }

        private void trackItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem trackItem = sender as ToolStripMenuItem;
            // Tag holds the track's list index as a string, set in LoadTrackMenuItems, so parsing
            // it gives back the position in Tracks.Tracks.
            int value = int.Parse(trackItem.Tag.ToString());

            mCurrentTrack = value;
            LoadTrack();
        }

        private void LoadTrack()
        {
            AutoScanTrack track = Tracks.Tracks[mCurrentTrack];
            btnStart.Text = String.Format("Start {0}  ",track.Name);
            lblTrackName.Text = String.Format(Resources.txtAutoScanName, track.Name);
            string strInfo = track.Info;

            // For autoPan tracks the pan camera's name is put in front of the track info, when
            // that camera is in Cameras.
            if (track.ScanMode == ScanMode.autoPan)
            {
                Camera camera = Cameras.Find(
                    delegate(Camera c)
                    {
                        return c.Id == track.AutoPanCamera;
                    }
                    );

                if (camera != null)
                {
                    strInfo = String.Format("{0}, {1}", camera.Name, strInfo);
                }
            }

            lblTrackInfo.Text = string.Format(Resources.txtAutoScanInfo, strInfo);
            RefreshControls(track);
        }

        

        private void RefreshControls(AutoScanTrack track)
        {
            AutoScanTrack tempTrack = track;

            // Start is enabled only while stopped, and Stop only while running. Both edit buttons
            // follow Start, so tracks cannot be edited during a scan.
            btnStart.Enabled = (mRunningPosition < 0);
            btnStop.Enabled = !btnStart.Enabled;
            btnEditOne.Enabled = btnEditAll.Enabled = btnStart.Enabled;

            // The status is chosen in this order: invalid track, stopped, running autoPan, then
            // the tour item at mRunningPosition. An index outside Items shows "invalid preset".
            if (tempTrack.IsValid == false)
            {
                lblStatus.ForeColor = Color.Red;
                lblStatus.Text = Resources.txtInvalidTrack;
                return;
            }

            lblStatus.ForeColor = SystemColors.ControlText;
            if (mRunningPosition < 0)
            {
                lblStatus.Text = String.Format(Resources.txtAutoScanStatus, "stopped");
                return;
            }

            if (tempTrack.ScanMode == ScanMode.autoPan)
            {
                lblStatus.Text = String.Format(Resources.txtAutoScanStatus, "running");
                return;
            }

            if (mRunningPosition >= 0 && mRunningPosition < tempTrack.Items.Count)
            {
                TourItem item = tempTrack.Items[mRunningPosition];
                Camera camera = Cameras.Find(
                    delegate(Camera c)
                    {
                        return c.Id == item.Camera;
                    }
                    );

                int preset = item.Preset;

                // The preset is zero-padded to three digits, so preset 7 on camera Cam1 reads
                // "Cam1 preset 007".
                lblStatus.Text = String.Format(Resources.txtAutoScanStatus, 
                    String.Format("{0} preset {1:D3}", camera.Name, preset));

            }
            else
            {
                lblStatus.Text = String.Format(Resources.txtAutoScanStatus, "invalid preset");
            }

        }

        private void StartTrack()
        {
            AutoScanTrack track = Tracks.Tracks[mCurrentTrack];
            // An invalid track only shows an error; no scanner is created and mRunningPosition
            // stays unchanged.
            if (track.IsValid == false)
            {
                MessageBox.Show(Resources.msgInvalidTrack, Resources.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // mRunningPosition is set to 0 before the refresh so the buttons switch to the running
            // state. The callback is attached before Start so position changes are reported.
            mRunningPosition = 0;
            RefreshControls(track);

            mScanner = new AutoScanner(Cameras, track);
            mScanner.OnPresetPositionChanged = new AutoScanner.PresetPositionChanged(scanner_PresetPositionChanged);
            mScanner.Start();
        }

        private void btnStart_ButtonClick(object sender, EventArgs e)
        {
            StartTrack();
        }

        void scanner_PresetPositionChanged(int previousIndex, int currentIndex)
        {
            // The index the scanner reports is stored, and the status is redrawn for the track
            // currently selected.
            mRunningPosition = currentIndex;
            RefreshControls(Tracks.Tracks[mCurrentTrack]);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            mScanner.Stop();
            // Resetting to -1 brings back the stopped state: Start and the edit buttons are
            // enabled, and the status reads "stopped".
            mRunningPosition = -1;
            RefreshControls(Tracks.Tracks[mCurrentTrack]);
        }

        private void frmAutoScan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a scan runs, answering Yes stops the scanner and lets the form close, and No
            // cancels the close.
            if (mRunningPosition >= 0)
            {
                if (MessageBox.Show(Resources.msgAutoScanRunning, Resources.txtConfirm, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    mScanner.Stop();
                else
                    e.Cancel = true;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {

        }
    }
}
