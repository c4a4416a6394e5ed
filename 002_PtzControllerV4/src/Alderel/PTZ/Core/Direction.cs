namespace ALDEREL.PTZ.Core;

/// <summary>
/// The move in progress as the status bar reads it: byte 0 is the pan/tilt direction, byte 3
/// the zoom direction (bytes 1, 2 and 4 are the pan, tilt and zoom speeds).
/// </summary>
public enum Direction : byte
{
    Stop = 0,
    Up = 1,
    Down = 2,
    Left = 3,
    Right = 4,
    UpLeft = 5,
    UpRight = 6,
    DownLeft = 7,
    DownRight = 8,
    ZoomIn = 9,
    ZoomOut = 10
}
