/*
 * Lets startup code push a new status message to a splash form.
 */
namespace PtzControllerV4;

public interface ISplashForm
{
    void SetStatusInfo(string NewStatusInfo);
}
