/*
 * Chooses whether movement speed varies with the input or stays constant.
 */
namespace Alderel.PTZ.Joystick;

public enum SpeedMode
{
    // Fields
    Variable = 0,
    Constant = 1
}
