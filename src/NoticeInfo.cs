/*
 * Plain data holder for one notice: its timing, display text and parameters, picture name, MD5 and
 * loaded texture, with no behaviour.
 */
using System;
using UnityEngine;

public class NoticeInfo
{
	public int startTime = 0;
	public int closeTime = 0;
    public bool IsLoad = false;
    public string name = string.Empty;
	public Texture2D texture;
	public string openInfo = string.Empty;
	public string picName = string.Empty;
    public string MD5 = string.Empty;
    public string Type = string.Empty;
    public string notice_para = string.Empty;
    public string notice_content = string.Empty;
}
