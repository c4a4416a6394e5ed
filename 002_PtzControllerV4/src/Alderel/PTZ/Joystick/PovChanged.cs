/*
 * Callback reporting a new Pov reading as a single integer value.
 */
namespace Alderel.PTZ.Joystick;

public delegate void PovChanged(int value);
