/*
 * Downloads the activity XML, then gives each activity entry its picture, either read from a cache
 * file named by the MD5 of the picture URL or downloaded and then cached. Downloads run as
 * coroutines on Game.Instance. Picture loading starts when ACTIVITY_LOAD_XML_FINISH arrives and
 * walks the activity list one index at a time. Reaching the end sets isLoadOver and sends
 * ACTIVITY_LOAD_TEX_FINISH.
 */
using System.Collections;
using System.IO;
using System.Text;
using UnityEngine;
using Net;
using SolnoVia;

public class ActivityModule : BaseObject
{
	private bool isLoadOver = false;

    public ActivityModule()
    {
		AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
		MessageController.Instance.AddNotification("ACTIVITY_LOAD_XML_FINISH", NotificationLoadActivityTxeture);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
		MessageController.Instance.RemoveNotification("ACTIVITY_LOAD_XML_FINISH", NotificationLoadActivityTxeture);
		base.OnRelease();
    }
	public void LoadActivityXML()
	{
		// Once every picture has loaded, later calls skip the network and only send the finish
		// notification again.
		if (isLoadOver) {

			SendActivityLoadOverNotification();

		} else {

			string url = GameConfig.Instance.GetGameUrl ().activity_url;
			if (url == null)
				return;

			WWW www = new WWW (url);
			Game.Instance.StartCoroutine (WaitDownloadActivityXML (www, 0));
		}
	}

	IEnumerator  WaitDownloadActivityXML(WWW www, int count)
	{
		yield return www;

		if (!string.IsNullOrEmpty(www.error)) 
		{
			GameDebug.Log(" 下载 ActivityXML 失败: " + www.error);	

			// count starts at 0 and rises by one per retry, so failures at 0, 1 and 2 retry, and
			// the fourth failure (count 3) shows message 103 instead: four attempts in all. The
			// picture download retries the same way.
			if (2 < count) {

				GameMessage.ShowMessage (MessageConfig.Instance.GetString (103));

			} else {

				Game.Instance.StartCoroutine (WaitDownloadActivityXML (new WWW (www.url), ++count));
			}

		} else if (www.isDone) {

			string xml = www.text;
			string xmlValue = Utilities.GetUTF8String(Encoding.UTF8.GetBytes(xml));
			StringReader sr = new StringReader(xmlValue);
			ConfigManager.LoadActivityConfig(sr.ReadToEnd());
		
		}
	}

	private void NotificationLoadActivityTxeture(Notification notify)
	{
		LoadActivityTxeture (0);
	}

	private void LoadActivityTxeture(int index)
	{
		int count = ActivityConfig.Instance.GetActivityDataListCount();

		// A cache hit recurses at once with index + 1. A miss starts a download whose coroutine
		// calls back here with index + 1. When index equals count, the walk is over.
		if (count > index) {

			ActivityData Activity = ActivityConfig.Instance.GetActivityData (index);
			// These early returns stop the walk at this entry, so later entries get no picture and
			// no finish notification is sent.
			if (Activity == null)
				return;

			string url = Activity.texture_url;
			if (string.IsNullOrEmpty(url))
				return;

			string md5 = Utilities.GetMD5Hash32(Activity.texture_url);
			if (string.IsNullOrEmpty(md5))
				return;

			string path = FileTools.ReadFilePath() + md5;
			byte[] bytes = FileTools.ReadFileToBytes (path);

			if (bytes == null) {

				WWW www = new WWW (url);
				Game.Instance.StartCoroutine(WaitDownloadActivityTxeture(www, 0, index));

			} else {

				// LoadImage resizes the 1x1 texture to the decoded image's own size.
				Texture2D texture = new Texture2D (1, 1, TextureFormat.ARGB32, false);
				texture.LoadImage (bytes);
				Activity.texture = texture;
				LoadActivityTxeture(++index);
			}

		} else {

			isLoadOver = true;
			SendActivityLoadOverNotification();

		}
	}

	/// <summary>
	/// 下载
	/// </summary>
	/// <param name="www">WWW</param>
	/// <param name="count">重试次数</param>
	IEnumerator WaitDownloadActivityTxeture(WWW www, int count, int index)
	{
		yield return www;
		
		if (!string.IsNullOrEmpty(www.error)) 
		{
			GameDebug.Log(" 下载活动图片失败: " + www.error);
			
			if (2 < count) {
				
				GameMessage.ShowMessage (MessageConfig.Instance.GetString (103));
				
			} else {
				
				Game.Instance.StartCoroutine (WaitDownloadActivityTxeture (new WWW (www.url), ++count, index));
			}
			
		} else if (www.isDone) {

			ActivityData Activity = ActivityConfig.Instance.GetActivityData (index);
			if (Activity != null) {

				Activity.texture = www.texture;
				SaveTexture(www.texture, index);
				LoadActivityTxeture (++index);
			}
		}
	}

	private void SaveTexture(Texture2D texture, int index)
	{
		ActivityData Activity = ActivityConfig.Instance.GetActivityData (index);
		if (Activity == null)
			return;
		
		string url = Activity.texture_url;
		if (string.IsNullOrEmpty(url))
			return;
		
		string md5 = Utilities.GetMD5Hash32(Activity.texture_url);
		if (string.IsNullOrEmpty(md5))
			return;
		
		// This is the same MD5 file name that LoadActivityTxeture reads, so the next walk finds
		// this picture in the cache.
		string path = FileTools.SaveFilePath() + md5;
		FileTools.WriteBytesToFile (path, texture.EncodeToPNG());
	}

	private void SendActivityLoadOverNotification()
	{
		Notification notify = new Notification("ACTIVITY_LOAD_TEX_FINISH", this, null);
        notify.Send();
	}
}
