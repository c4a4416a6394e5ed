/*
 * Sends commands to a controller: a PtzFunction alone, with an int or byte-array parameters, GUI
 * command codes, or free XY moves.
 */
namespace ALDEREL.PTZ.Core;

public interface PTZCommanderInterface
{
    void DoCommand(PtzFunction command);
    void DoCommand(PtzFunction command, int parameter);
    void DoCommand(PtzFunction command, byte[] parameters);
    void DoGUICommand(int command);
    void DoGUICommand2(int command, int parameter);
    void DoGUIFreeMove(int x, int y);
}
