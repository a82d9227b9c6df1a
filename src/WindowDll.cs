/*
 * Exposes the Win32 open-file dialog to managed code: GetOpenFileName takes an OpenFileName, shows
 * the dialog and writes the user's choice back into that same object, where callers then read the
 * selected path.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Win32 的打开文件对话框 (comdlg32 GetOpenFileName), MainCameraFunction.OpenWindowsPick 在
/// Windows 上选头像图片时调用; OpenFileName 的字段顺序即 OPENFILENAME 结构.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
public class OpenFileName
{
    /// <summary>
    /// Must hold the structure's marshaled size before the call, or the dialog call fails.
    /// </summary>
    public int structSize = 0;
    public IntPtr dlgOwner = IntPtr.Zero;
    public IntPtr instance = IntPtr.Zero;
    public String filter = null;
    public String customFilter = null;
    public int maxCustFilter = 0;
    public int filterIndex = 0;
    public String file = null;
    public int maxFile = 0;
    public String fileTitle = null;
    public int maxFileTitle = 0;
    public String initialDir = null;
    public String title = null;
    public int flags = 0;
    public short fileOffset = 0;
    public short fileExtension = 0;
    public String defExt = null;
    public IntPtr custData = IntPtr.Zero;
    public IntPtr hook = IntPtr.Zero;
    public String templateName = null;
    public IntPtr reservedPtr = IntPtr.Zero;
    public int reservedInt = 0;
    public int flagsEx = 0;
}

public class WindowDll
{
    /// <summary>
    /// Returns false when the user cancels or the call fails; [In, Out] copies the results back
    /// into ofn.
    /// </summary>
    [DllImport("Comdlg32.dll", SetLastError = true, ThrowOnUnmappableChar = true, CharSet = CharSet.Auto)]
    public static extern bool GetOpenFileName([In, Out] OpenFileName ofn);
}
