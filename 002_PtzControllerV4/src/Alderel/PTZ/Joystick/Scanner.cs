/*
 * Polls one JoyStick and turns differences between successive readings into delegate calls: button
 * presses and releases, hat changes, X/Y and RX/RY moves, and changes of the R, Z, U and V axes.
 * Each Scan calls Update on the device, compares the readings with those kept from the previous
 * Scan, fires the delegates, then stores the new readings. The first Scan only records a baseline
 * and fires nothing. Every delegate is called without a null check, so all of them must be
 * assigned before the second Scan.
 */
using System;
using System.Runtime.Remoting.Messaging;

namespace Alderel.PTZ.Joystick
{
    public class Scanner
    {
        volatile JoyStick _joystick;

        volatile int _x;
        volatile int _y;
        volatile int _rx;
        volatile int _ry;
        volatile int _z;
        volatile int _u;
        volatile int _v;
        volatile int _r;
        volatile int _pov;

        volatile byte[] _buttons;

        XYAxisChanged _xyAxisEvent;
        XYAxisChanged _rxryAxisEvent;
        AxisChanged _axisEvent;
        PovChanged _povEvent;
        ButtonDown _buttonDownEvent;
        ButtonUp _buttonUpEvent;

        volatile bool _firstTime = true;

        public int X
        {
            get { return _x; }
            set { _x = value; }
        }

        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public int RX
        {
            get { return _rx; }
            set { _rx = value; }
        }

        public int RY
        {
            get { return _ry; }
            set { _ry = value; }
        }

        public int Z
        {
            get { return _z; }
            set { _z = value; }
        }

        public int U
        {
            get { return _u; }
            set { _u = value; }
        }

        public int V
        {
            get { return _v; }
            set { _v = value; }
        }

        public int R
        {
            get { return _r; }
            set { _r = value; }
        }

        public XYAxisChanged XYAxisEvent
        {
            get { return _xyAxisEvent; }
            set { _xyAxisEvent = value; }
        }

        public XYAxisChanged RXRYAxisEvent
        {
            get { return _rxryAxisEvent; }
            set { _rxryAxisEvent = value; }
        }

        public AxisChanged AxisEvent
        {
            get { return _axisEvent; }
            set { _axisEvent = value; }
        }

        public PovChanged PoVEvent
        {
            get { return _povEvent; }
            set { _povEvent = value; }
        }

        public ButtonDown ButtonDownEvent
        {
            get { return _buttonDownEvent; }
            set { _buttonDownEvent = value; }
        }

        public ButtonUp ButtonUpEvent
        {
            get { return _buttonUpEvent; }
            set { _buttonUpEvent = value; }
        }

        public Scanner(JoyStick joystick)
        {
            _joystick = joystick;
        }

        /// <summary>
        /// Stick values are smoothed through GetValue rather than copied, so one stick move keeps
        /// firing XYAxisEvent over several scans until _x and _y reach the reading.
        /// </summary>
        public void Scan()
        {
            _joystick.Update();

            if (_firstTime)
            {
                AssignValues();

                _x = _joystick.AxisX;
                _y = _joystick.AxisY;
                _rx = _joystick.AxisRX;
                _ry = _joystick.AxisRY;

                _firstTime = false;
                return;
            }

            // Buttons and hat are compared before AssignValues copies the new state at the end, so
            // each press, release or hat move is reported once.
            this.ScanButtons(_buttons, _joystick.Buttons);

            if (_pov != _joystick.PoV)
            {
                // The delegate receives the raw new hat value.
                PoVEvent(_joystick.PoV);
            }

            if (_x != _joystick.AxisX || _y != _joystick.AxisY)
            {
                _x = GetValue(_x, _joystick.AxisX);
                _y = GetValue(_y, _joystick.AxisY);

                XYAxisEvent(_x, _y);
            }

            if (_rx != _joystick.AxisRX || _ry != _joystick.AxisRY)
            {
                _rx = GetValue(_rx, _joystick.AxisRX);
                _ry = GetValue(_ry, _joystick.AxisRY);

                // AssignValues never touches the X, Y, RX and RY fields; they move only through
                // the smoothing here.
                this.RXRYAxisEvent(_rx, _ry);
            }

            // These axes are reported unsmoothed, with one AxisEvent carrying the raw new value
            // for each axis that changed.
            CheckAxis(Actions.RAxis, _r, _joystick.AxisR);
            CheckAxis(Actions.ZAxis, _z, _joystick.AxisZ);
            CheckAxis(Actions.UAxis, _u, _joystick.AxisU);
            CheckAxis(Actions.VAxis, _v, _joystick.AxisV);

            AssignValues();
        }

        /// <summary>
        /// Exponential smoothing with two thirds old and one third new. For example, old 0 and new
        /// 300 gives 100, then 166, then 210. A step that would round to nothing goes straight to
        /// the target, so the value reaches it from either side.
        /// </summary>
        private int GetValue(int oldValue, int newValue)
        {
            int step = (newValue - oldValue) / 3;
            return step == 0 ? newValue : oldValue + step;
        }

        public void Close()
        {
            _joystick.Close();
        }

        private void AssignValues()
        {
            this._z = _joystick.AxisZ;
            this._r = _joystick.AxisR;
            this._u = _joystick.AxisU;
            this._v = _joystick.AxisV;
            this._pov = _joystick.PoV;
            if (_buttons == null)
            {
                // The copy buffer is sized once, from the first reading. ScanButtons walks this
                // length, so the device's button count must stay the same.
                _buttons = new byte[_joystick.Buttons.Length];
            }

            Array.Copy(_joystick.Buttons, _buttons, _buttons.Length);
        }

        private void CheckAxis(Actions action, int value0, int value1)
        {
            if (value0 != value1)
            {
                AxisEvent(action, value1);
            }
        }

        /// <summary>
        /// Index i1 is the zero-based button position passed to the delegates; a change from zero
        /// to nonzero is a press, and from nonzero to zero a release.
        /// </summary>
        private void ScanButtons(byte[] values0, byte[] values1)
        {
            for (int i1 = 0; i1 < values0.Length; i1++)
            {
                if (values0[i1] == 0 && values1[i1] != 0)
                {
                    ButtonDownEvent(i1);
                }

                if (values0[i1] != 0 && values1[i1] == 0)
                {
                    ButtonUpEvent(i1);
                }
            }
        }
    }
}
