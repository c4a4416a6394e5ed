/*
 * Picks between automatic panning and cycling through presets when scanning.
 */
namespace PtzControllerV4.Data;

public enum ScanMode
{
    // Fields
    autoPan = 0,
    presetScan = 1
}
