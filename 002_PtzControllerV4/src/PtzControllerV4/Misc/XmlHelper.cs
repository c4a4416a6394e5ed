namespace PtzControllerV4.Misc
{
	using System;
	using System.IO;
	using System.Xml.Serialization;

	public class XmlHelper
	{
		/// <summary>
		/// Saves the specified data to specified XML file.
		/// </summary>
		/// <typeparam name="T">Type of the data object</typeparam>
		/// <param name="data">The data.</param>
		/// <param name="path">The path.</param>
		/// <returns>false when the file couldn't be written</returns>
		public static bool Save<T>(T data, string path)
		{
			TextWriter tw = null;

			try
			{
				var xs = new XmlSerializer(typeof(T));
				// StreamWriter overwrites any existing file.
				tw = new StreamWriter(path);
				// Any failure, from serializer creation or writing, gives false to the caller.
				xs.Serialize(tw, data);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				if (tw != null)
				{
					tw.Close();
				}
			}
		}

		/// <summary>
		/// Loads data from the specified XML file.
		/// </summary>
		/// <typeparam name="T">Type of the data object</typeparam>
		/// <param name="path">The path.</param>
		/// <returns>Type T data</returns>
		public static T Load<T>(string path)
		{
			var ret = default(T);

			TextReader tr = null;

			try
			{
				var xs = new XmlSerializer(typeof(T));
				tr = new StreamReader(path);
				// A missing, unreadable or invalid file yields default(T), which is null for
				// reference types, and the caller must handle that.
				ret = (T)xs.Deserialize(tr);
			}
			catch (Exception)
			{
			}
			finally
			{
				if (tr != null)
				{
					tr.Close();
				}
			}

			return ret;
		}
	}
}
