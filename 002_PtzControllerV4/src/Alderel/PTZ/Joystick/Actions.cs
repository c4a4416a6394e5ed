/*
 * Lists the joystick inputs an event can report: six axes, three Pov states and twelve buttons,
 * where ButtonN has the value N plus eight.
 */
namespace Alderel.PTZ.Joystick;

public enum Actions
{
    // Fields
    XYAxis = 0,
    RXYAxis = 1,
    ZAxis = 2,
    RAxis = 3,
    UAxis = 4,
    VAxis = 5,
    PovLeftRight = 6,
    PovUpDown = 7,
    PovStop = 8,
    Button1 = 9,
    Button2 = 10,
    Button3 = 11,
    Button4 = 12,
    Button5 = 13,
    Button6 = 14,
    Button7 = 15,
    Button8 = 16,
    Button9 = 17,
    Button10 = 18,
    Button11 = 19,
    Button12 = 20
}
