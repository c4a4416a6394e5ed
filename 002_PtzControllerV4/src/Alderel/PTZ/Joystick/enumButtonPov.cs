/*
 * Names one button or Pov direction, with None as zero; ButtonN equals N here, and the Pov
 * directions follow at 13 to 16.
 */
namespace Alderel.PTZ.Joystick;

public enum enumButtonPov
{
    // Fields
    None = 0,
    Button1 = 1,
    Button2 = 2,
    Button3 = 3,
    Button4 = 4,
    Button5 = 5,
    Button6 = 6,
    Button7 = 7,
    Button8 = 8,
    Button9 = 9,
    Button10 = 10,
    Button11 = 11,
    Button12 = 12,
    PovUp = 13,
    PovDown = 14,
    PovLeft = 15,
    PovRight = 16
}
