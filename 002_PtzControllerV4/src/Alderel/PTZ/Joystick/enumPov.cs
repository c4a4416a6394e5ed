namespace Alderel.PTZ.Joystick;

/// <summary>
/// Hat angles in hundredths of a degree clockwise from up, as the hat reports them.
/// </summary>
public enum enumPov
{
    // Fields
    Up = 0,
    Right = 9000,
    Down = 18000,
    Left = 27000
}
