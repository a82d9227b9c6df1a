/*
 * Draws an IMGUI button that expands into a small window when clicked. The window's ShowLog button
 * opens the DebugGUI screen, and its other button collapses the window back. max tracks which of
 * the two is drawn.
 */
using UnityEngine;

public class ShowLog : MonoBehaviour
{
	private Rect mMiniWindows = new Rect(0, 0, 200, 150);
	private Rect mWindowsRect = new Rect(0, 0, 200, 150);

	private Rect mShowLogRect = new Rect(25, 33, 150, 100);
	private Rect mHideLogRect = new Rect(25, 116, 150, 100);

	private bool max = false;

	void OnGUI()
	{
		if (max == false)
		{
			if (GUI.Button(mMiniWindows, "显示"))
			{
				max = true;
			}
		}
		else
		{
			GUI.Window(0, mWindowsRect, OnDrawWindow, "用心工作");
		}
	}

	void OnDrawWindow(int id)
	{
		if (GUI.Button(mShowLogRect, "ShowLog"))
		{
			// The window is collapsed before the debug screen opens.
			max = false;

			UIManager.GetInstance().OpenUI(EnumUIType.DebugGUI);	
		}

		if (GUI.Button(mHideLogRect, "隐藏"))
		{
			max = false;	
		}
	}
}
