/*
 * Callback reporting that the button at the given index was released.
 */
namespace Alderel.PTZ.Joystick;

public delegate void ButtonUp(int index);
