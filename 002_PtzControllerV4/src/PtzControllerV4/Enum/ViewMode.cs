/*
 * Window layout modes, numbered from one, so the default value zero matches no mode.
 */
using System;

namespace PtzControllerV4.Enum;

public enum ViewMode
{
    // Fields
    Normal = 1,
    Compact = 2,
    Mini = 3
}
