/*
 * Mirrors the Win32 ICONINFO layout: icon flag, cursor hotspot and bitmap handles.
 */
using System;
using System.Windows.Forms;

namespace PtzControllerV4.Controls;

public struct IconInfo
{
  public bool fIcon;
  public int xHotspot;
  public int yHotspot;
  public IntPtr hbmMask;
  public IntPtr hbmColor;
}
