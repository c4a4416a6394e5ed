/*
 * Gathers the application's persisted settings: HTTP server options, the selected camera and
 * preset, the joystick choice and calibration, the view mode, cameras, scan tracks and custom
 * buttons. The constructor gives each collection an empty instance, and Reset swaps in default
 * cameras and custom items built from them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Alderel.PTZ.Core.Data;
using Alderel.PTZ.Joystick;
using PtzControllerV4.Enum;

namespace PtzControllerV4.Data
{
	public class Configure
	{
		public Configure()
		{
			Cameras = new List<Camera>();
			Tracks = new ScanTrackCollection();
			_customItems = new List<CustomItem>();
			JoystickCalibrations = new Calibrations();
		}
		public bool EnableHttpServer { get { return enableHttpServer;}set{enableHttpServer = value;}}
		private bool enableHttpServer = true;
		public int HttpServePort { get { return httpServerPort;}set{httpServerPort = value;}}
		private int httpServerPort = 8080;
		public bool StartAutoScan { get { return startAutoScan;}set{startAutoScan = value;}}
		private bool startAutoScan = false;
		public int SelectedCameraIndex { get { return selectedCameraIndex;}set{selectedCameraIndex = value;}}
		private int selectedCameraIndex = 0;
		public int SelectedPresetIndex { get { return selectedPresetIndex;}set{selectedPresetIndex = value;}}
		private int selectedPresetIndex= 0;
		public bool MinimizeToTray { get;set;}
		public bool KeyboardHookEanbled { get;set;}
		public Guid SelectedJoystickID { get { return selectedJoystickID;}set{selectedJoystickID = value;}}
		private Guid selectedJoystickID = Guid.Empty;
		public Calibrations JoystickCalibrations { get {return joystickOptions;} set {joystickOptions = value;}}
		private Calibrations joystickOptions;
		public GamepadSetting JoystickSetting { get { return mSetting; } set{ mSetting = value;}}
		private GamepadSetting mSetting = new GamepadSetting();
		public ViewMode View { get { return view;}set{view = value;}}
		private ViewMode view = ViewMode.Normal;
		public List<Camera> Cameras { get {return _cameras;} set{_cameras = value;}}
		private List<Camera> _cameras ;
		public ScanTrackCollection Tracks { get { return _tracks;} set {_tracks = value;}}
		private ScanTrackCollection _tracks;
		public List<CustomItem> CustomItems{ get { return _customItems;} set{_customItems = value;}}
		private List<CustomItem> _customItems;
		
		/// <summary>
		/// This list is computed from Cameras on each read and kept out of XML, so only the full
		/// camera list with its Enabled flags is stored.
		/// </summary>
		[XmlIgnore]
		public List<Camera> EnabledCameras { get {return Cameras.FindAll(IsCameraEnabled);} }
		private static bool IsCameraEnabled(Camera cam)
		{
			return cam.Enabled;
		}
		public string PlayerPath { get;set;}
		
		public void Reset()
		{
			// Cameras must be replaced first, because the default custom items take their camera
			// id from the new list's first entry.
			Cameras = Camera.DefaultCameras();
			// Tracks and the HTTP, view and selection settings keep their values; only cameras,
			// custom items and joystick data are reset.
			CustomItems = CustomItem.DefaultCustomItems(Cameras,Tracks);
			JoystickSetting = new GamepadSetting();
			JoystickCalibrations = new Calibrations();
		}
	}
}
