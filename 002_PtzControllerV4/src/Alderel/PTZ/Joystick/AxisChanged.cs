/*
 * Callback reporting a new value for the joystick input named by action.
 */
namespace Alderel.PTZ.Joystick;

public delegate void AxisChanged(Actions action, int value);
