using System;
using System.Collections.Generic;
using System.Threading;
using ALDEREL.PTZ.Core;
using Alderel.PTZ.Core.Data;
using PtzControllerV4.Data;

namespace PtzControllerV4.Common
{
    /// <summary>
    /// Runs one track until stopped: a preset scan goes to each item's camera and preset in turn
    /// and stays its span, looping; an auto-pan track pans its camera at ScanSpeed.
    /// </summary>
    public class AutoScanner
    {
        /// <summary>
        /// Told each time the scan moves on to another item.
        /// </summary>
        public delegate void PresetPositionChanged(int previousIndex, int currentIndex);

        /// <summary>
        /// How long an item stays when its span has no value of its own.
        /// </summary>
        public const int DefaultStaySeconds = 5;
        private const int MaxScanSpeed = 9;
        private const int MaxPanSpeed = 63;

        private readonly List<Camera> mCameras;
        private readonly AutoScanTrack mTrack;
        private readonly ManualResetEvent mStopped = new ManualResetEvent(false);
        private readonly Dictionary<Guid, Controller> mControllers = new Dictionary<Guid, Controller>();
        private SynchronizationContext mContext;
        private Thread mThread;

        public PresetPositionChanged OnPresetPositionChanged { get; set; }

        /// <summary>
        /// Told of an error from a camera; the scan goes on.
        /// </summary>
        public Action<string> OnError { get; set; }

        public AutoScanTrack Track
        {
            get { return mTrack; }
        }

        public AutoScanner(List<Camera> cameras, AutoScanTrack track)
        {
            mCameras = cameras;
            mTrack = track;
        }

        /// <summary>
        /// Starts the scan on its own thread; the callbacks come on the caller's thread where it
        /// has a message loop.
        /// </summary>
        public void Start()
        {
            mContext = SynchronizationContext.Current;
            mStopped.Reset();
            mThread = new Thread(Run);
            mThread.IsBackground = true;
            mThread.Start();
        }

        /// <summary>
        /// Ends the scan, stops an auto-pan camera and closes the cameras it opened.
        /// </summary>
        public void Stop()
        {
            mStopped.Set();
            if (mThread != null && mThread != Thread.CurrentThread)
            {
                mThread.Join();
            }
        }

        private void Run()
        {
            try
            {
                if (mTrack.ScanMode == ScanMode.autoPan)
                {
                    Send(mTrack.AutoPanCamera, mTrack.Clockwise ? PtzFunction.PanRight : PtzFunction.PanLeft, Math.Min(MaxScanSpeed, mTrack.ScanSpeed) * MaxPanSpeed / MaxScanSpeed);
                    mStopped.WaitOne();
                    Send(mTrack.AutoPanCamera, PtzFunction.PanTiltStop, 0);
                    return;
                }
                int previous = -1;
                while (mTrack.Items.Count > 0)
                {
                    for (int i = 0; i < mTrack.Items.Count; i++)
                    {
                        TourItem item = mTrack.Items[i];
                        Send(item.Camera, PtzFunction.GotoPreset, item.Preset);
                        Report(previous, i);
                        previous = i;
                        int seconds = item.Span.Seconds > 0 ? item.Span.Seconds : DefaultStaySeconds;
                        if (mStopped.WaitOne(seconds * 1000))
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                foreach (Controller controller in mControllers.Values)
                {
                    controller.Close();
                }
                mControllers.Clear();
            }
        }

        private void Send(Guid cameraId, PtzFunction function, int parameter)
        {
            try
            {
                Controller controller;
                if (!mControllers.TryGetValue(cameraId, out controller))
                {
                    Camera camera = Camera.FindCamera(mCameras, cameraId);
                    if (camera == null)
                    {
                        throw new InvalidOperationException("The track names a camera that doesn't exist.");
                    }
                    controller = new Controller();
                    controller.Open(camera);
                    mControllers[cameraId] = controller;
                }
                controller.SendCommand(function, parameter);
            }
            catch (Exception ex)
            {
                mControllers.Remove(cameraId);
                Callback(() => { if (OnError != null) OnError(ex.Message); });
            }
        }

        private void Report(int previous, int current)
        {
            Callback(() => { if (OnPresetPositionChanged != null) OnPresetPositionChanged(previous, current); });
        }

        private void Callback(Action action)
        {
            if (mContext != null)
            {
                mContext.Post(state => action(), null);
            }
            else
            {
                action();
            }
        }
    }
}
