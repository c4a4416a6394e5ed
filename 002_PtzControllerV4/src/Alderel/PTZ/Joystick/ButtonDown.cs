/*
 * Callback reporting that the button at the given index was pressed.
 */
namespace Alderel.PTZ.Joystick;

public delegate void ButtonDown(int index);
