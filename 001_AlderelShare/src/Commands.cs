/*
 * Defines the command codes as integers: preset and camera navigation, pan, tilt, zoom, focus,
 * iris, free move, stop, and twelve numbered custom down and up commands.
 */
using System.Windows.Forms;

namespace Alderel.Share
{
	public enum Commands : int
	{
		None = -1,
		FirstPreset = 0,
		LastPreset,
		NextPreset,
		PreviousPreset,
		SetPreset,
		FirstCamera,
		NextCamera,
		PreviousCamera,
		LastCamera,
		PanLeft,
		PanRight,
		TiltUp,
		TiltDown,
		ZoomIn,
		ZoomOut,
		FocusFar,
		FocusNear,
		FocusAM,
		IrisOpen,
		IrisClose,
		IrisAM,
		FreeMove,
		StopAction,
		/// <summary>
		/// Values follow declaration order from FirstPreset at 0, so CustomDown1 is 23 and each
		/// CustomUpN is CustomDownN plus 12; CustomUp1 is 35.
		/// </summary>
		CustomDown1,
		CustomDown2,
		CustomDown3,
		CustomDown4,
		CustomDown5,
		CustomDown6,
		CustomDown7,
		CustomDown8,
		CustomDown9,
		CustomDown10,
		CustomDown11,
		CustomDown12,
		CustomUp1,
		CustomUp2,
		CustomUp3,
		CustomUp4,
		CustomUp5,
		CustomUp6,
		CustomUp7,
		CustomUp8,
		CustomUp9,
		CustomUp10,
		CustomUp11,
		CustomUp12
	};
}
