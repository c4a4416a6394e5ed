/*
 * Turns a raw PTZ command into readable status text. The first byte is the pan/tilt direction, the
 * second and third are the pan and tilt speeds, the fourth is the zoom direction and the fifth is
 * the zoom speed. A null array gives the ready text.
 */
namespace PtzControllerV4.Misc
{
	using System.Collections.Generic;
	using Properties;
	using ALDEREL.PTZ.Core;

	public class Utilities
	{
		public static string GetDirectionText(byte[] rawData, int displayFactor, int maxSpeed, int maxZoom)
		{
			if (rawData == null)
			{
				return Resources.txtReady;
			}

			// Check Direction.
			var text = new string[3];

			// The pan word goes in the first slot, shown with the pan speed from rawData[1], the tilt
			// word in the second, shown with the tilt speed from rawData[2].
			switch ((Direction)rawData[0])
			{
				case Direction.UpLeft:
					text[0] = Resources.txtLeft;
					text[1] = Resources.txtUp;
					break;
				case Direction.UpRight:
					text[0] = Resources.txtRight;
					text[1] = Resources.txtUp;
					break;
				case Direction.DownRight:
					text[0] = Resources.txtRight;
					text[1] = Resources.txtDown;
					break;
				case Direction.DownLeft:
					text[0] = Resources.txtLeft;
					text[1] = Resources.txtDown;
					break;
				case Direction.Up:
					text[1] = Resources.txtUp;
					break;
				case Direction.Down:
					text[1] = Resources.txtDown;
					break;
				case Direction.Left:
					text[0] = Resources.txtLeft;
					break;
				case Direction.Right:
					text[0] = Resources.txtRight;
					break;
			}

			// Any fourth-byte value other than ZoomIn or ZoomOut leaves the zoom slot empty.
			switch ((Direction)rawData[3])
			{
				case Direction.ZoomIn:
					text[2] = Resources.txtZoomingIn;
					break;
				case Direction.ZoomOut:
					text[2] = Resources.txtZoomingOut;
					break;
			}

			if (!string.IsNullOrEmpty(text[0]))
			{
				// Integer division by maxSpeed - 1 maps the top speed step to displayFactor. With
				// 100, maxSpeed 64 and a speed of 63 this gives 100%, and a speed of 31 gives 49%.
				text[0] = string.Format("{0}: {1}%", text[0], displayFactor * rawData[1] / (maxSpeed - 1));
			}

			if (!string.IsNullOrEmpty(text[1]))
			{
				text[1] = string.Format(" {0}: {1}%", text[1], displayFactor * rawData[2] / (maxSpeed - 1));
			}

			if (!string.IsNullOrEmpty(text[2]))
			{
				// A zoom speed byte of 255 shows constant-speed text instead of a percentage
				// scaled by maxZoom.
				text[2] = string.Format(
					" {0}: {1}",
					text[2],
					(rawData[4] == 255) ? Resources.txtConstantSpeed : string.Format("{0}%", displayFactor * rawData[4] / maxZoom));
			}

			// Empty slots are skipped, so a pure zoom gives only the zoom part.
			var al = new List<string>();
			foreach (string messageString in text)
			{
				if (!string.IsNullOrEmpty(messageString))
				{
					al.Add(messageString);
				}
			}

			return string.Join(", ", al.ToArray());
		}
	}
}
