/*
 * Application-level commands: minimizing the window or exiting the program.
 */
namespace PtzControllerV4.Data;

public enum SystemCommand
{
    // Fields
    Minimize = 0,
    Exit = 1
}
