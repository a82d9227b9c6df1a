/*
 * Holds notice and invite text, each paired with a URL, defaulting empty.
 */
using SolnoVia;
using ProtoBuf;
using LitJson;

public class NoticeData
{
	public string content = string.Empty;
	public string url = string.Empty;
}
public class InviteData
{
	public string content = string.Empty;
	public string url = string.Empty;
}
