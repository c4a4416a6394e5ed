namespace PtzControllerV4.Misc
{
	using System;
	using System.Collections;
	using System.Diagnostics;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Reflection;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;

	/// <summary>
	/// Static helpers for file locations, version text, bitmap-shaped regions and hex byte parsing.
	/// </summary>
	internal class Helper
	{
		public static string GetHelpPath()
		{
			return GetCurrentPath() + "\\PTZ Helper.chm";
		}

		public static string GetCurrentPath()
		{
			// Uses the assembly's own module path, so the result does not depend on the process
			// working directory.
			return Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
		}

		public static string GetBuildVersion()
		{
			Version v = Assembly.GetExecutingAssembly().GetName().Version;
			return string.Format("{0}.{1}", v.Major, v.Minor);
		}

		/// <summary>
		/// Defaults to the roaming application data folder, creating it if needed; a "-f" or "-F"
		/// option followed by an existing file overrides it.
		/// </summary>
		public static string GetConfigFile(string defaultFileName)
		{
			string ret = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			ret += "\\Brightfield Labs\\PTZ Controller";
			Directory.CreateDirectory(ret);
			ret = Path.Combine(ret, defaultFileName);

			// Check whether exist other config file
			string[] args = Environment.GetCommandLineArgs();

			if (args.Length > 1)
			{
				// Stops one short of the end so args[i + 1] is always in range; if the option
				// appears more than once, the last existing file wins.
				for (int i = 0; i < args.Length - 1; i++)
				{
					if (args[i] == "-f" || args[i] == "-F")
					{
						if (File.Exists(args[i + 1]))
						{
							ret = args[i + 1];
						}
						else
						{
							// A missing file keeps the default path and only shows a message, so
							// startup continues.
							MessageBox.Show("The file " + args[i + 1] + " doesn't exist! Load the default configuration.");
						}
					}
				}
			}

			return ret;
		}

		// Return whether it read config file from default location.
		public static bool IsDefaultConfigFile()
		{
			bool ret = true;

			// Check whether exist other config file
			string[] args = Environment.GetCommandLineArgs();

			if (args.Length > 1)
			{
				for (int i = 0; i < args.Length - 1; i++)
				{
					if (args[i] == "-f" || args[i] == "-F")
					{
						if (File.Exists(args[i + 1]))
						{
							ret = false;
						}
					}
				}
			}

			return ret;
		}

		public static string GetRevision()
		{
			FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

			return string.Format("Build {0}", fvi.FilePrivatePart);
		}

		public static string GetFullFileVersion()
		{
			FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

			return fvi.FileVersion;
		}

		/// <summary>
		/// Create control region.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="region">The region.</param>
		public static void CreateControlRegion(Control control, Region region)
		{
			if (control == null || region == null)
			{
				return;
			}

			// Initialize form
			if (control is Form)
			{
				// A region that cannot be applied is ignored and the form keeps its current shape.
				try
				{
					((Form)control).Region = region;
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Create control region by transparent portion from bitmap.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="bitmap">The bitmap.</param>
		public static void CreateControlRegion(Control control, Bitmap bitmap)
		{
			if (control == null || bitmap == null)
			{
				return;
			}

			// Create the region
			control.Width = bitmap.Width;
			control.Height = bitmap.Height;

			// Initialize form
			if (control is Form)
			{
				Form form = (Form)control;
				GraphicsPath gPath = CalculateControlGraphicsPath(bitmap);

				form.Region = new Region(gPath);
				gPath.Dispose();
			}
			else if (control is Button)
			{
				Button button = (Button)control;
				// Text is cleared and the bitmap becomes the background, so the button face is
				// drawn only from the image.
				button.Text = string.Empty;
				button.Cursor = Cursors.Hand;
				button.BackgroundImage = bitmap;
				GraphicsPath gPath = CalculateControlGraphicsPath(bitmap);

				button.Region = new Region(gPath);
				gPath.Dispose();
			}
		}

		/// <summary>
		/// Calculates the bitmap's transparent portion region.
		/// </summary>
		/// <param name="image">The image.</param>
		/// <returns></returns>
		public static Region CalculateBitmapRegion(Image image)
		{
			// Works on a copy, so the caller's image is not locked and may be of any pixel format.
			var bm = new Bitmap(image);
			GraphicsPath gPath = CalculateControlGraphicsPath(bm);
			bm.Dispose();
			Region region = new Region(gPath);
			gPath.Dispose();
			return region;
		}

		/// <summary>
		/// Builds the shape one pixel row at a time, adding a 1-pixel-high rectangle for each run
		/// of pixels that differ from the top-left pixel.
		/// </summary>
		private static GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
		{
			// Create graphics path for calculating transparent
			var gp = new GraphicsPath();

			// Lock bitmap (accessing bitmap in memory direct!)
			BitmapData bmd = bitmap.LockBits(
				new Rectangle(0, 0, bitmap.Width, bitmap.Height),
				ImageLockMode.ReadOnly,
				PixelFormat.Format32bppArgb);
			unsafe
			{
				// Get pixels base address
				var pixel = (uint*)(void*)bmd.Scan0;
				// The top-left pixel's colour is taken as the transparent key, so that pixel and
				// every exact match of it fall outside the region.
				uint transparent = pixel[0];   // Assume that first pixel of image is transparent...

				// scan through every single pixel
				for (int y = 0; y < bmd.Height; ++y)
				{
					uint* pixelScan = pixel;

					for (int x = 0; x < bmd.Width; x++)
					{
						if (pixelScan[x] != transparent)
						{
							// After the inner loop x is the first key-coloured pixel or the width;
							// the outer x++ then skips that pixel, which is key-coloured anyway.
							int x0 = x++;

							// ...exists consecutive non-transparent pixels
							for (; x < bmd.Width && pixelScan[x] != transparent; x++)
							{
								// do nothing
							}

							// For example, a run from x0 = 3 up to x = 7 adds a rectangle 4 pixels
							// wide at row y.
							gp.AddRectangle(new Rectangle(x0, y, x - x0, 1));
						}
					}

					// Stride is in bytes, so dividing by 4 gives the row step in 32-bit pixels,
					// including any row padding.
					pixel += bmd.Stride >> 2;
				}
			}

			bitmap.UnlockBits(bmd);

			return gp;
		}

		/// <summary>
		/// Parses the index.
		/// The first number found in the text is taken as index.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns></returns>
		public static int ParseIndex(string text)
		{
			var r = new Regex(@"\d{1,}");
			// With no digits the match is empty and int.Parse throws; a digit run too long for an
			// int overflows and throws as well.
			return int.Parse(r.Match(text).Value);
		}

		/// <summary>
		/// Gets the hex bytes from string.
		/// </summary>
		/// <param name="str">The STR.</param>
		/// <returns></returns>
		public static byte[] GetHexFromString(string str)
		{
			var bytes = new ArrayList();

			// Spaces, commas, tabs and line breaks all count as separators, and runs of them are
			// collapsed.
			string[] segs = SplitString(str, new[] { ' ', ',', '\r', '\n', '\t' });

			for (int i = 0; i < segs.Length; i++)
			{
				int v = 0;

				try
				{
					// Each token is read as hex, so "0A, ff" gives the bytes 10 and 255.
					v = Convert.ToInt32(segs[i], 16);
				}
				catch (Exception)
				{
					throw new Exception("Wrong Format");
				}

				// Values above 255, and eight digits read as a negative int, are rejected as well,
				// so each token must fit in one byte.
				if (v < 0 || v > 255)
				{
					throw new Exception("Wrong Format");
				}

				bytes.Add((byte)v);
			}

			// if got here, all values are well.
			return (byte[])bytes.ToArray(typeof(byte));
		}

		private static string[] SplitString(string str, char[] separator)
		{
			// Split keeps empty entries between adjacent separators; they are removed below.
			string[] split = str.Split(separator);

			var ret = new ArrayList();

			for (int i = 0; i < split.Length; i++)
			{
				if (split[i] != string.Empty && split[i] != null)
				{
					ret.Add(split[i]);
				}
			}

			split = new string[ret.Count];

			ret.CopyTo(split);

			return split;
		}
	}
}
