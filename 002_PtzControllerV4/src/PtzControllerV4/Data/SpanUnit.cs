/*
 * Time unit for a span; Invalid is -1, outside the valid 0 to 2 range.
 */
namespace PtzControllerV4.Data;

public enum SpanUnit
{
    // Fields
    Invalid = -1,
    Second = 0,
    Minute = 1,
    Hour = 2
}
