/*
 * Maps a binding id to a label: 1 to 12 read "Button n", 13 to 16 are the four hat directions, and
 * 0 or any other value reads "NONE". For example, 7 gives "Button 7" and 20 gives "NONE".
 */
namespace Alderel.PTZ.Joystick
{
    public class JoystickButton
    {
        public static string GetDescription(int id)
        {
            if (id == 0)
            {
                return "NONE";
            }

            if (id > 0 && id < 13)
            {
                return string.Format("Button {0}", id);
            }
            // PoV 部分
            if (id == 13)
            {
                return "PoV Up";
            }
            if (id == 14)
            {
                return "PoV Down";
            }
            if (id == 15)
            {
                return "PoV Left";
            }
            if (id == 16)
            {
                return "PoV Right";
            }

            return "NONE";
        }
    }
}
