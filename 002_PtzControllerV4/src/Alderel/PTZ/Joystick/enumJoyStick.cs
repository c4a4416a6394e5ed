/*
 * Selects which stick axis is used, with None meaning no axis.
 */
namespace Alderel.PTZ.Joystick;

public enum enumJoyStick
{
    // Fields
    None = 0,
    StickX = 1,
    StickY = 2,
    StickRX = 3,
    StickRY = 4,
    StickR = 5,
    StickU = 6
}
