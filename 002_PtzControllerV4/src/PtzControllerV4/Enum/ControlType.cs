/*
 * Names the input source, mouse, keyboard, joystick or http, with None as zero.
 */
using System;

namespace PtzControllerV4.Enum;

public enum ControlType
{
    // Fields
    None = 0,
    Mouse = 1,
    Keyboard = 2,
    Joystick = 3,
    http = 4
}
