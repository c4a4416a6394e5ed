/*
 * Lists the kinds of action a custom function can perform, such as presets, raw data or programs.
 */
namespace PtzControllerV4.Data;

public enum CustomFunction
{
    // Fields
    Camera = 0,
    GotoPreset = 1,
    SetPreset = 2,
    Aux = 3,
    AutoScan = 4,
    RawData = 5,
    RunProgram = 6,
    SystemCmd = 7,
    CgiCmd = 8
}
