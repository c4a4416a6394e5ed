namespace ALDEREL.PTZ.Core;

/// <summary>
/// What a protocol declares about itself in its Capabilities.
/// </summary>
public enum PtzCapability
{
    HasProperties = 0,
    HasAbsolutePosition = 1
}
