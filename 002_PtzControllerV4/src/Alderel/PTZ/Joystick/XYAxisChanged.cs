/*
 * Callback reporting both coordinates of a two-axis input in one call.
 */
namespace Alderel.PTZ.Joystick;

public delegate void XYAxisChanged(int x, int y);
