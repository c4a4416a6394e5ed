/*
 * Defines the configurable custom buttons. Each button pairs a name, colour and hint with an
 * action and the triggers that fire it: a keyboard shortcut, a joystick button and an HTTP request
 * path. The action is stored flat as a FunctionItem, a type tag plus three strings, while the
 * typed properties carry XmlIgnore. FunctionBase.FromFunctionItem turns that back into a typed
 * subclass whose properties parse those strings and whose FunctionText describes the action using
 * the camera and track lists. Default items and the combined display text are built here too.
 */
using System;
using System.Drawing;
using Alderel.PTZ.Core.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using Alderel.PTZ.Joystick;

namespace PtzControllerV4.Data
{
	public class CustomItem:ICloneable
	{
		private string name;
		public string Name { get { return name; } set{ name = value;}}
		/// <summary>
		/// Colours are kept as ARGB integers, and new and default items use white.
		/// </summary>
		private int textColor = Color.White.ToArgb();
		public int TextClor { 
			get { return textColor;}
			set { textColor = value; }
		}
		private string hint;
		public string Hint { get { return hint; } set{ hint = value;}}
		private FunctionItem function;
		public FunctionItem Function { get { return function;}set{function = value;}}
		private ShortKeyItem shortKey;
		public ShortKeyItem ShortKey { get { return shortKey ;} set { shortKey = value;}}
		private JoystickKeyItem joystickKey;
		public JoystickKeyItem JoystickKey { get { return joystickKey;} set{ joystickKey = value;}}
		private string httpRequest;
		public string HttpRequest { get { return httpRequest;}set{httpRequest = value;}}
		private string comments;
		public string Comments { get { return comments;}set{comments = value;}}
		
		
		public bool IsInputMatch()
		{
			return false;
		}

		#region ICloneable implementation

		public object Clone()
		{
			// The copy is shallow: the function, shortcut and joystick key objects stay shared
			// with the original.
			return base.MemberwiseClone();
		}

		#endregion
		
		public static List<CustomItem> DefaultCustomItems(List<Camera> cameras, ScanTrackCollection tracks)
		{
			List<CustomItem> items = new List<CustomItem>();

			// Builds twelve items. Items 1 to 6 set presets 1 to 6, items 7 to 12 switch AUX 1 to
			// 3 on and off in turn, and the HTTP paths run from custom1 to custom12.
			for (int i = 0 ; i < 12; i++)
			{
				CustomItem item = new CustomItem();
				ShortKeyItem key = new ShortKeyItem();
				key.ControlKey = false;
				// A function key of 0 makes the shortcut show as "None".
				key.FunctionKey = 0;
				item.shortKey = key;
				JoystickKeyItem button = new JoystickKeyItem();
				// Both branches below replace this button number.
				button.Button = i + 1;
				item.joystickKey = button;
				item.httpRequest = string.Format("custom{0}",i + 1);
				item.comments = "";
				item.hint = null;
				if (i < 6)
				{
					item.name = string.Format("Set Preset{0}",i + 1);
					SetPresetFunction f = new SetPresetFunction();
					// With no cameras, the action holds Guid.Empty in place of a camera id.
					f.Camera = cameras.Count > 0 ? cameras[0].Id : Guid.Empty;
					f.PresetIndex = i + 1;
					// Preset items get buttons 5 to 10; for example, i = 0 gives button 5.
					item.JoystickKey.Button = i + 5;
					item.function = new FunctionItem(f);
					
				}
				else
				{
					AUXFunction f = new AUXFunction();
					// index runs from 0 to 5; for example, i = 9 gives index 3, auxIndex 1 and on
					// false, so the item is named "AUX2 Off".
					int index = i - 6;
					int auxIndex = index / 2;
					bool on = index %2 == 0;
					item.name = string.Format("AUX{0} {1}",auxIndex + 1, (on ? "On" : "Off"));
					f.Camera = cameras.Count > 0 ? cameras[0].Id : Guid.Empty;
					f.AuxIndex = auxIndex;
					f.On = on;
					// Only AUX1 On (i = 6, button 11) and AUX1 Off (i = 7, button 12) get a
					// joystick button; the later AUX items get 0.
					item.JoystickKey.Button = i + 5 <= 12 ? i + 5 : 0;
					item.function = new FunctionItem(f);
				}
				item.TextClor = Color.White.ToArgb();
				items.Add(item);
			}
			return items;
		}
		
		public string ItemText(List<Camera> cameras, ScanTrackCollection tracks)
		{
			List<string> texts = new List<string>();
			// Each part that is set is appended in this order and joined with ", ": name, function
			// text, shortcut, button description and a path such as "/custom1".
			if (!string.IsNullOrEmpty(name))
			{
				texts.Add(name);
			}
			if (function != null)
			{
				texts.Add(FunctionBase.FromFunctionItem(function).FunctionText(cameras,tracks));
			}
			if (shortKey != null)
			{
				texts.Add(shortKey.ToString());
			}
			if (joystickKey != null)
			{
				texts.Add(JoystickButton.GetDescription(joystickKey.Button));
			}
			if (!string.IsNullOrEmpty(httpRequest))
			{
				texts.Add(string.Format("/{0}",httpRequest));
			}
			return string.Join(", ",texts.ToArray());
		}
	}
	public class ShortKeyItem
	{
		private bool controlKey;
		public bool ControlKey { get { return controlKey;}set{controlKey = value;}}
		
		private bool altKey;
		public bool AltKey { get { return altKey;}set{altKey = value;}}
		
		
		private bool shiftKey;
		public bool ShiftKey { get { return shiftKey;}set{shiftKey = value;}}
		
		
		private int functionKey;
		public int FunctionKey { get { return functionKey;}set{functionKey = value;}}

		public override string ToString()
		{
			// Without a function key there is no shortcut, so the modifiers are ignored; otherwise
			// Ctrl and Shift with key 3, for example, give "Ctrl + Shift + F3".
			if (functionKey == 0)
			{
				return "None";
			}
			List<string> keys = new List<string>();
			if (ControlKey)
			{ 
				keys.Add("Ctrl"); 
			}
			if (AltKey)
			{
				keys.Add("Alt");
			}
			if (ShiftKey)
			{
				keys.Add("Shift");
			}
			keys.Add(string.Format("F{0}",functionKey));
			return string.Join(" + ", keys.ToArray());
		}

		public override bool Equals(object obj)
		{
			// The cast assumes obj is a ShortKeyItem; null or another type throws instead of
			// returning false.
			ShortKeyItem item = (ShortKeyItem)obj;
			return (ControlKey == item.ControlKey &&
			        AltKey == item.AltKey &&
			        ShiftKey == item.ShiftKey &&
			        FunctionKey == item.FunctionKey);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
	}
	
	public class JoystickKeyItem
	{
		private int button;
		public int Button { get { return button;}set{button = value;}}

		public override string ToString()
		{
			return string.Format("Button{0}",button);
		}
	}
	
	public class FunctionItem
	{
		private CustomFunction function;
		public CustomFunction Function { get { return function;}set{function = value;}}
		private string param1;
		public string Param1 { get { return param1;}set{param1 = value;}}
		private string param2;
		public string Param2 { get { return param2;}set{param2 = value;}}
		private string param3;
		public string Param3 { get { return param3;}set{param3 = value;}}
		
		public FunctionItem(){}
		/// <summary>
		/// Flattens a typed function into its tag and parameter strings for storage.
		/// </summary>
		public FunctionItem(FunctionBase item)
		{
			this.function = item.Function;
			this.param1 = item.Param1;
			this.param2 = item.Param2;
			this.param3 = item.Param3;
		}
		
	}
	
	public class FunctionBase
	{
		private CustomFunction function;
		public CustomFunction Function { get { return function;}set{ function = value;}}
		
		protected string param1;
		public string Param1 { get { return param1;}set{ param1 = value;}}
		protected string param2;
		public string Param2 { get { return param2;}set{ param2 = value;}}
		protected string param3;
		public string Param3 { get { return param3;}set{ param3 = value;}}
		
		public static FunctionBase FromFunctionItem(FunctionItem item)
		{
			FunctionBase function = null;
			// A tag not listed here leaves function null and the parameter copy below throws.
			switch(item.Function)
			{
				case CustomFunction.Camera:
					function = new CameraFunction();
					break;
				case CustomFunction.GotoPreset:
					function = new GotoPresetFunction();
					break;
				case CustomFunction.SetPreset:
					function = new SetPresetFunction();
					break;
				case CustomFunction.Aux:
					function = new AUXFunction();
					break;
				case CustomFunction.AutoScan:
					function = new AutoScanFunction();
					break;
				case CustomFunction.RawData:
					function = new RawDataFunction();
					break;
				case CustomFunction.RunProgram:
					function = new RunProgramFunction();
					break;
				case CustomFunction.SystemCmd:
					function = new SystemCmdFunction();
					break;
				case CustomFunction.CgiCmd:
					function = new CgiCmdFunction();
					break;
			}
			// The typed object's constructor has already set its tag; the stored strings are
			// copied in afterwards so its accessors read them.
			function.param1 = item.Param1;
			function.param2 = item.Param2;
			function.param3 = item.Param3;
			return function;
		}
		
		public virtual string FunctionText(List<Camera> cameras, ScanTrackCollection tracks)
		{
			return "FunctionBase";
		}
		protected bool IsCameraMatch(Camera c)
		{
			// Camera ids are stored with Guid.ToString, the same text this compares, so a value
			// written by the Camera setter matches here.
			return c.Id.ToString() == param1;
		}
	}
	
	public class CameraFunction : FunctionBase
	{
		public CameraFunction():base()
		{
			Function = CustomFunction.Camera;
		}
		
		[XmlIgnore]
		public Guid Camera {
			get {
				// Param1 must hold a Guid string; null or other text throws here.
				return new Guid(Param1);
			}
			set {
				Param1 = value.ToString();
			}
		}
		
		public override string FunctionText(List<Camera> cameras, ScanTrackCollection tracks)
		{
			Camera cam = cameras.Find(IsCameraMatch);
			string text = "";
			// cam is null when no camera id matches, and the result is then an empty string.
			if (cam is Camera)
			{
				text = string.Format("Switch to camera '{0}'",cam.Name);
			}
			return text;
		}
	}

	public class PresetFunction : CameraFunction
	{
		[XmlIgnore]
		public int PresetIndex {
			get {
				// The index is stored as decimal text in Param2; a missing or non-numeric value
				// makes int.Parse throw.
				return int.Parse(Param2);
			}
			set {
				Param2 = string.Format("{0}",value);
			}
		}
	}
	
	public class GotoPresetFunction : PresetFunction
	{
		public GotoPresetFunction():base()
		{
			Function = CustomFunction.GotoPreset;
		}
		public override string FunctionText(List<Camera> cameras, ScanTrackCollection tracks)
		{
			Camera cam = cameras.Find(IsCameraMatch);
			string text = "";
			// Preset numbers start at 1, as the buttons' names count them; outside the camera's
			// list no text is shown.
			if (cam is Camera && PresetIndex >= 1 && PresetIndex <= cam.Presets.Count)
			{
				text = string.Format("Go to camera '{0}', Preset '{1}'",cam.Name,cam.Presets[PresetIndex - 1].Name);
			}
			return text;
		}
	}
	
	public class SetPresetFunction : PresetFunction
	{
		public SetPresetFunction():base()
		{
			Function = CustomFunction.SetPreset;
		}
		public override string FunctionText(List<Camera> cameras, ScanTrackCollection tracks)
		{
			Camera cam = cameras.Find(IsCameraMatch);
			string text = "";
			if (cam is Camera && PresetIndex >= 1 && PresetIndex <= cam.Presets.Count)
			{
				text = string.Format("Set camera '{0}',Preset '{1}'", cam.Name, cam.Presets[PresetIndex - 1].Name);
			}
			return text;
		}
	}
	
	public class AUXFunction : CameraFunction
	{
		public AUXFunction() : base()
		{
			Function = CustomFunction.Aux;
		}
		[XmlIgnore]
		public int AuxIndex {
			get {
				// The index is stored zero-based and FunctionText adds 1, so AuxIndex 0 reads "AUX
				// 1".
				return int.Parse(Param2);
			}
			set {
				Param2 = value.ToString();
			}
		}
		[XmlIgnore]
		public bool On {
			get {
				// bool.Parse accepts the "True" or "False" that the setter writes, in any letter
				// case.
				return bool.Parse(Param3);
			}
			set {
				Param3 = string.Format("{0}",value);
			}
		}
		public override string FunctionText(List<Camera> cameras, ScanTrackCollection tracks)
		{
			Camera cam = cameras.Find(IsCameraMatch);
			string text = "";
			if (cam is Camera)
			{
				text = string.Format("Turn camera '{0}' AUX {1} {2}",cam.Name, AuxIndex + 1, On ? "on" : "off");
			}
			return text;
			
		}
	}
	
	public class AutoScanFunction : FunctionBase
	{
		public AutoScanFunction() : base()
		{
			Function = CustomFunction.AutoScan;
		}
		
		[XmlIgnore]
		public Guid Track {
			get {
				return new Guid(Param1);
			}
			set {
				Param1 = value.ToString();
			}
		}
		
		[XmlIgnore]
		public bool IsStart {
			get {
				return bool.Parse(Param2);
			}
			set {
				Param2 = value.ToString();
			}
		}
		
		public bool IsTrackMatch(AutoScanTrack track)
		{
			return Track == track.Id;
		}
		public override string FunctionText(List<Camera> cameras, ScanTrackCollection tracks)
		{
			// Tracks are found by id; with no match the name shows as a blank, for example "Stop
			// track ' '".
			AutoScanTrack track = tracks.Tracks.Find(IsTrackMatch);
			// The format puts the verb first, so a started track named Tour reads "Start track
			// 'Tour'".
			return string.Format("{1} track '{0}'",(object)track != null ? track.Name : " ",IsStart ? "Start" : "Stop");
		}
	}
	
	public class RawDataFunction : CameraFunction
	{
		public RawDataFunction() : base()
		{
			Function = CustomFunction.RawData;
		}
		/// <summary>
		/// Param2 holds the hex flag and Param3 the payload, while Param1 keeps the camera id from
		/// CameraFunction.
		/// </summary>
		[XmlIgnore]
		public bool IsHex {
			get {
				return bool.Parse(Param2);
			}
			set {
				Param2 = value.ToString();
			}
		}
		[XmlIgnore]
		public string Data {
			get {
				return Param3;
			}
			set {
				Param3 = value;
			}
		}
		public override string FunctionText(List<Camera> cameras, ScanTrackCollection tracks)
		{
			Camera cam = cameras.Find(IsCameraMatch);
			return string.Format("Send {0} command to camera '{1}'",IsHex ? "Hex" : "Text",cam != null ? cam.Name : " ");
		}
	}
	public class CgiCmdFunction : CameraFunction
	{
		public CgiCmdFunction() : base()
		{
			Function = CustomFunction.CgiCmd;
		}
		[XmlIgnore]
		public string Command {
			get {
				// The command lives in Param2, so Param1 stays free for the camera id.
				return Param2;
			}
			set {
				Param2 = value;
			}
		}
		public override string FunctionText(List<Camera> cameras, ScanTrackCollection tracks)
		{
			Camera cam = cameras.Find(IsCameraMatch);
			return string.Format("Send CGI command '{0}' to camera '{1}'",Command,cam != null ? cam.Name : " ");
		}
	}
	public class RunProgramFunction : FunctionBase
	{
		public RunProgramFunction() : base()
		{
			Function = CustomFunction.RunProgram;
		}
		[XmlIgnore]
		public string Program {
			get {
				// No camera is involved here, so Param1 and Param2 hold the program and its
				// command line.
				return Param1;
			}
			set {
				Param1 = value;
			}
		}
		[XmlIgnore]
		public string CommandLine {
			get {
				return Param2;
			}
			set {
				Param2 = value;
			}
		}
		public override string FunctionText(List<Camera> cameras, ScanTrackCollection tracks)
		{
			return string.Format("Run an external program");
		}
	}
	public class SystemCmdFunction : FunctionBase
	{
		public SystemCmdFunction() : base()
		{
			Function = CustomFunction.SystemCmd;
		}
		public SystemCommand Command {
			get {
				// Param1 holds a SystemCommand member name; any other text makes Enum.Parse throw.
				return (SystemCommand)System.Enum.Parse(typeof(SystemCommand),Param1);
			}
			set {
				Param1 = value.ToString();
			}
		}
		
		public override string FunctionText(List<Camera> cameras, ScanTrackCollection tracks)
		{
			// The text is just the command's enum name.
			return string.Format("{0}",Command);
		}
	}
}
