/*
 * Tells whether a stick axis is read as it is or reversed.
 */
namespace Alderel.PTZ.Joystick;

public enum enumStickDirection
{
    // Fields
    Normal = 0,
    Reverse = 1
}
