/*
 * Holds per-axis start positions, maximum speeds and speed modes, plus mirror and flip flags, and
 * round-trips them through an XML file with XmlSerializer. Every persisted value is a public
 * read/write property, and the decimal fields behind the properties give a fresh instance its
 * defaults. Loading does not throw for a bad or missing file; it falls back to a default instance,
 * so callers get an object back.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Alderel.PTZ.Joystick
{
    public class Calibrations
    {
        public decimal XStartPos { get { return _xStartPos; } set { _xStartPos = value; } }

        public decimal MaxXSpeed { get { return _maxXSpeed; } set { _maxXSpeed = value; } }

        public SpeedMode SppedModeX { get; set; }

        public decimal YStartPos { get { return _yStartPos; } set { _yStartPos = value; } }

        public decimal MaxYSpeed { get { return _maxYSpeed; } set { _maxYSpeed = value; } }
       
        public SpeedMode SppedModeY { get; set; }

        public decimal RXStartPos { get { return _rxStartPos; } set { _rxStartPos = value; } }

        public decimal MaxRXSpeed { get { return _maxRXSpeed; } set { _maxRXSpeed = value; } }

        public SpeedMode SppedModeRX { get; set; }

        public decimal RYStartPos { get { return _ryStartPos; } set { _ryStartPos = value; } }

        public decimal MaxRYSpeed { get { return _maxRYSpeed; } set { _maxRYSpeed = value; } }

        public SpeedMode SppedModeRY { get; set; }

        /// <summary>
        /// RStartPos and FocusUPos are stored in the zoom and focus start fields, and MaxRSpeed and
        /// MaxUSpeed in the zoom and focus speed fields.
        /// </summary>
        public decimal RStartPos { get { return _zoomStartPos; } set { _zoomStartPos = value; } }

        public decimal FocusUPos { get { return _focusStartPos; } set { _focusStartPos = value; } }

        public decimal MaxRSpeed { get { return _maxZoomSpeed; } set { _maxZoomSpeed = value; } }

        public decimal MaxUSpeed { get { return _maxFocusSpeed; } set { _maxFocusSpeed = value; } }

        private bool _mirror;
        public bool Mirror
        {
            get { return _mirror; }
            set { _mirror = value; }
        }

        private bool _flip;
        public bool Flip
        {
            get { return _flip; }
            set { _flip = value; }
        }

        #region items used to store setting
        /// <summary>
        /// By default each start position is 10 and each maximum speed is 100; a new instance or a
        /// failed load carries these values.
        /// </summary>
        private decimal _xStartPos = new decimal(10);
        private decimal _maxXSpeed = new decimal(100);

        private decimal _yStartPos = new decimal(10);
        private decimal _maxYSpeed = new decimal(100);

        private decimal _rxStartPos = new decimal(10);
        private decimal _maxRXSpeed = new decimal(100);

        private decimal _ryStartPos = new decimal(10);
        private decimal _maxRYSpeed = new decimal(100);

        private decimal _zoomStartPos = new decimal(10);
        private decimal _focusStartPos = new decimal(10);

        private decimal _maxZoomSpeed = new decimal(100);
        private decimal _maxFocusSpeed = new decimal(100);
        #endregion

        /// <summary>
        /// Creates or overwrites the file and serializes every public read/write property. The
        /// finally block closes the writer even when serialization throws, and that exception still
        /// reaches the caller.
        /// </summary>
        public void Save(string fileName)
        {
            TextWriter writer = null;
            
            try
            {
                writer = new StreamWriter(fileName);

                XmlSerializer s = new XmlSerializer(typeof(Calibrations));


                s.Serialize(writer, this);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Any exception, such as a missing file or malformed XML, is caught and replaced by a new
        /// default instance. The reader is closed on both paths.
        /// </summary>
        public static Calibrations Load(string fileName)
        {
            Calibrations c = null;
            TextReader reader = null;
            try
            {
                reader = new StreamReader(fileName);

                XmlSerializer s = new XmlSerializer(typeof(Calibrations));


                c = (s.Deserialize(reader) as Calibrations);
            }
            catch (Exception ex)
            {
                c = new Calibrations();
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return c;
        }
    }
}
