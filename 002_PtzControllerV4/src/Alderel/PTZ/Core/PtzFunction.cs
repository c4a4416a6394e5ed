namespace ALDEREL.PTZ.Core;

/// <summary>
/// What a camera is told to do. Moves take their speeds (pan, then tilt; 0..63), presets and AUX
/// outputs their 1-based number, positions their value (pan and tilt in hundredths of a degree,
/// zoom 0..65535), RawData its bytes.
/// </summary>
public enum PtzFunction
{
    Stop = 0,
    PanLeft,
    PanRight,
    TiltUp,
    TiltDown,
    UpLeft,
    UpRight,
    DownLeft,
    DownRight,
    PanTiltStop,
    ZoomIn,
    ZoomOut,
    ZoomStop,
    FocusNear,
    FocusFar,
    FocusStop,
    IrisOpen,
    IrisClose,
    IrisStop,
    FocusAuto,
    FocusManual,
    IrisAuto,
    IrisManual,
    SetPreset,
    GotoPreset,
    SetPanPosition,
    SetTiltPosition,
    SetZoomPosition,
    AuxOn,
    AuxOff,
    RawData
}
