/*
 * A scene MonoBehaviour, reachable through Instance, that handles player head photos and several
 * single-string entry points. Picking a file (OpenWindowsPick, LoadPicByUrl) loads it into
 * mTexture and sends UPHEAD_REF. ShowPhotoUpLoad decodes mBase64 and starts UpLoadPhoto. The
 * upload runs on a worker thread started through Loom and retries itself. Meanwhile, a main-thread
 * coroutine polls mUpLoadFinished, then requests the uphead URL through PlatformTools and either
 * sends UPHEAD_REF or shows message 195. The other methods turn launch parameters, battery level
 * and a payment failure into notifications or messages.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine;

public class MainCameraFunction : MonoBehaviour
{
    public static MainCameraFunction Instance;
    /// <summary>
    /// Set to the path chosen in the file dialog, and passed to PutFileV2 along with m_Stream.
    /// </summary>
    private string FilePath = string.Empty;

    public static string UCloudBucket = "example-bucket";
    //data - path
    public static string SavePathHead;

    private Stream m_Stream;
    private bool mIsUpLoad;
    /// <summary>
    /// Written by the upload thread and polled by the CheckUpHeadPhoto coroutine on the main
    /// thread, so it is marked volatile.
    /// </summary>
    private volatile bool mUpLoadFinished;
    public int CurSmallHeight;
    public int CurSmallWidth;

    private PlayerData mPlayerData;
    private Texture2D mTexture;
    public string mRoleID;
    public Texture2D mShareTexture;
    private string mBase64;
    private int mUpLoadRetryCount;
    /// <summary>
    /// Holds an UPHEADSTATE value as an int; only SetState writes it.
    /// </summary>
    private int mState = (int)UPHEADSTATE.STATE_NULL;

    public int mPrivateRoomID = 0;
    public long mLastTime = 0;

    private void Awake()
    {
        Instance = this;
        SavePathHead = Application.persistentDataPath + "/Pic";
    }

    private void Start()
    {
        try
        {
            // Each start deletes the Pic folder under persistentDataPath and recreates it empty.
            // An IO error is only logged, and the folder may then be missing.
            DirectoryInfo directroyInfo = new DirectoryInfo(SavePathHead);
            if (directroyInfo.Exists)
            {
                directroyInfo.Delete(true);
            }
            DirectoryInfo directoryInfo = new DirectoryInfo(SavePathHead);
            directoryInfo.Create();
        }
        catch (Exception e)
        {
            GameDebug.Log(e.ToString());
        }
    }

    public void CandleShowPhoto()
    {
    }

    public Texture2D GetShareTexure()
    {
        if (null == mShareTexture)
        {
            return null;
        }
        return mShareTexture;
    }

    public void SendImageBase64(string base64)
    {
        if (base64 == null)
            return;
        // Convert.FromBase64String throws FormatException on malformed input; only null is
        // screened here.
        byte[] bytes = System.Convert.FromBase64String(base64);
        mShareTexture = BttetoPicByByte(bytes);
    }

    private void ShowPhoto(string base64)
    {
    }

    public bool ShowPhotoUpLoad()
    {
        int targetHeight = 300;
        int targetWidth = 300;

        if (mBase64 == null)
            return false;

        byte[] m_Data = System.Convert.FromBase64String(mBase64);
        mBase64 = string.Empty;

        mTexture = BttetoPicByByte(m_Data);

        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        if (mPlayerData == null)
        {
            return false;
        }
        // The role id becomes the upload key in StartUpPicThread.
        mRoleID = mPlayerData.PID.ToString();

        int curHeight = mTexture.height;
        int curWidth = mTexture.width;

        int newHeight = 0;
        int newWidth = 0;

        GetCutSize(targetHeight, targetWidth, curHeight, curWidth, ref newHeight, ref newWidth);

        if (m_Data == null)
        {
            return false;
        }

        m_Stream = new MemoryStream(m_Data);
        // m_Stream must be set before UpLoadPhoto runs, because the worker thread reads it.
        UpLoadPhoto();
        m_Data = null;

        return true;
    }

    public void UpLoadPhoto()
    {
        // Refuses to start while an upload is in progress. The flag clears on success, or just
        // before each retry.
        if (mIsUpLoad)
        {
            return;
        }

        mIsUpLoad = true;

        GameDebug.Log("s===== UpLoadPhoto======");

        mUpLoadFinished = false;
        System.Threading.Thread thread = Loom.StartSingleThread(StartUpPicThread, System.Threading.ThreadPriority.Normal, true);

        // The server check runs once the upload has succeeded or given up.
        Game.Instance.StartCoroutine(CheckUpHeadPhoto());
    }

    public void ResetData()
    {
        SetState(UPHEADSTATE.STATE_NULL);
    }

    private void SetState(UPHEADSTATE state)
    {
        mState = (int)state;
    }

    public bool IsStateNull()
    {
        return (int)UPHEADSTATE.STATE_NULL == mState ? true : false;
    }

    public bool IsStateSelectPhoto()
    {
        return (int)UPHEADSTATE.STATE_SELECT_PHOTO == mState ? true : false;
    }

    public bool IsUpLoad()
    {
        return mIsUpLoad;
    }

    private void SaveMiniPhoto(string base64)
    {
        int targetHeight = 60;
        int targetWidth = 80;

        byte[] m_Data = System.Convert.FromBase64String(base64);
        base64 = string.Empty;
        Texture2D texture = BttetoPicByByte(m_Data);

        int curHeight = texture.height;
        int curWidth = texture.width;

        int newHeight = 0;
        int newWidth = 0;

        GetCutSize(targetHeight, targetWidth, curHeight, curWidth, ref newHeight, ref newWidth);

        CurSmallHeight = newHeight;
        CurSmallWidth = newWidth;
    }

    //作为参数newWidth、newHeight 传出。
    public static void GetCutSize(int targetHeight, int targetWidth, int curHeight, int curWidth, ref int newHeight, ref int newWidth)
    {
        int tHeight = targetHeight;
        int tWidth = targetWidth;

        int width = curWidth;
        int height = curHeight;

        float scale = 1;

        // Never scales up. Width is fitted first, then height if the image is still too tall, with
        // the height scale replacing the width scale. For example, target 300x300 and image
        // 600x1200: width gives 0.5 and a height of 600, still over 300, so scale becomes 300/1200
        // = 0.25 and the result is 150 wide by 300 tall.
        if (width > tWidth)
        {
            scale = (float)tWidth / width;
        }
        newHeight = (int)(height * scale);

        if (newHeight > tHeight)
        {
            scale = (float)tHeight / height;
        }
        newHeight = (int)(height * scale);
        newWidth = (int)(width * scale);
    }

    public void StartUpPicThread()
    {
        string key = mRoleID;
        string timeStr = DateTime.Now.ToFileTime().ToString();
        string fileKey = key + "/" + timeStr + ".jpg";

        string result = UFileCSharpSDK.Proxy.PutFileV2(UCloudBucket, key, FilePath, m_Stream);

        // A null or empty result counts as success; any other string is logged as the error.
        if (string.IsNullOrEmpty(result))
        {
            m_Stream = null;
            GameDebug.Log("上传成功");

            mIsUpLoad = false;
            mUpLoadRetryCount = 0;
            mUpLoadFinished = true;
        }
        else
        {
            // The count is 0, 1 and 2 on the first three failures, and each of those retries. The
            // fourth failure sees 3, resets the count and sets mUpLoadFinished, which lets
            // CheckUpHeadPhoto proceed.
            if (mUpLoadRetryCount >= 3)
            {
                mUpLoadRetryCount = 0;
                GameDebug.Log("上传：" + result);
                mUpLoadFinished = true;
                return;
            }

            mUpLoadRetryCount += 1;
            // The retry calls StartUpPicThread on a new thread directly rather than going through
            // UpLoadPhoto, so no second checking coroutine is started, and it reuses m_Stream.
            mIsUpLoad = false;

            GameDebug.Log("上传：" + result);

            System.Threading.Thread thread = Loom.StartSingleThread(StartUpPicThread, System.Threading.ThreadPriority.Normal, true);
        }
    }

    IEnumerator CheckUpHeadPhoto()
    {
        while (!mUpLoadFinished)
        {
            yield return null;
        }

        string Url = string.Format(GameConfig.Instance.GetGameUrl().uphead, mPlayerData.PID.ToString());
        string Result = PlatformTools.GetIns().GetPrivateKey(Url);

        // Only the exact reply "2" sends UPHEAD_REF with mTexture.
        if (Result == "2")
        {
            NotificationSavaHead(mTexture);
        }
        else
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString (195));
            HeadPoolModule HeadModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (HeadModule == null)
            {
                yield return null;
            }
        }
    }

    private Texture2D BttetoPic(string base64)
    {
        Texture2D texture = new Texture2D(300, 300);
        byte[] bytes = System.Convert.FromBase64String(base64);
        texture.LoadImage(bytes);
        return texture;
    }

    private Texture2D BttetoPicByByte(byte[] bytes)
    {
        Texture2D texture = new Texture2D(300, 300);
        // LoadImage replaces the 300x300 starting size with the decoded image's dimensions.
        texture.LoadImage(bytes);
        return texture;
    }

    public void NotificationSavaHead(Texture2D text)
    {
        Notification notify = new Notification("UPHEAD_REF", this, text);
        notify.Send();
    }

    public void OpenWindowsPick()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();

        OpenFileName ofn = new OpenFileName();
        // The native dialog needs the struct size and writable buffers. The 256- and 64-character
        // strings are the output buffers, and their lengths are reported as the maximums.
        ofn.structSize = Marshal.SizeOf(ofn);
        ofn.file = new string(new char[256]);
        ofn.maxFile = ofn.file.Length;
        ofn.fileTitle = new string(new char[64]);
        ofn.maxFileTitle = ofn.fileTitle.Length;
        ofn.initialDir = Application.dataPath;
        ofn.title = "Open Project";
        // The filter pairs a description with a pattern list, separated by a NUL character.
        ofn.filter = "图片文件(*.jpg*.png)\0*.jpg;*.png";
        ofn.defExt = "JPG";
        ofn.flags = 0x00080000 | 0x00001000 | 0x00000800 | 0x00000200 | 0x00000008;

        if (WindowDll.GetOpenFileName(ofn))
        {
            FilePath = ofn.file;
            LoadPicByUrl(FilePath);
        }
        else
        {
            CandleShowPhoto();
        }
    }

    public void LoadPicByUrl(string _url)
    {
        string strUrl = string.Empty;
        // A local path becomes a file URL so that WWW can read it.
        strUrl = "file://" + _url;
        StartCoroutine(LoadTexture(strUrl));
    }

    IEnumerator LoadTexture(string url)
    {
        WWW www = new WWW(url);
        yield return www;

        if (www.isDone)
        {
            Texture2D txt = www.texture;
            int width = txt.width;
            int height = txt.height;
            int targetHeight = 400;
            int targetWidth = 600;
            int newHeight = 0;
            int newWidth = 0;

            // mTexture is what CheckUpHeadPhoto later sends after a successful check.
            mTexture = txt;

            GetCutSize(targetHeight, targetWidth, height, width, ref newHeight, ref newWidth);

            NotificationSavaHead(txt);
        }
    }

    public void ClosePayGUI(string name)
    {
    }

    public void AliPayFail(string name)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.ShopPayGUI);
        GameMessage.ShowMessage("支付失败 请重新支付");
    }

    public void OpenApp(string parmaters)
    {
        string[] strArray = parmaters.Split(new char[] { ',' });
        if (strArray.Length != 3)
        {
            return;
        }
        try
        {
            // Expects exactly three comma-separated parts, with the room id second and the time
            // third; for example, "x,123,456" gives 123 and 456. A parse failure is logged, and
            // AERM is still sent with whatever values were stored before.
            mPrivateRoomID = int.Parse(strArray[1]);
            mLastTime = long.Parse(strArray[2]);
        }
        catch (Exception e)
        {
            GameDebug.Log("OpenAndroidApp出错：" + e.Message);
        }
        Notification notify = new Notification("AERM", this, null);
        notify.Send();
        GameDebug.Log("OpenApp " + parmaters);
    }

    public void OpenIosApp(string parmaters)
    {
        string[] strArray = parmaters.Split(new char[] { '&' });
        if (strArray.Length != 3)
        {
            return;
        }
        // Parts two and three each keep the text after their first comma. With no comma, IndexOf
        // gives -1, so the start is 0 and the whole part is parsed. For example, "a&r,12&t,34"
        // gives 12 and 34.
        int roomStart = strArray[1].IndexOf(",") + 1;
        int time = strArray[2].IndexOf(",") + 1;
        try
        {
            mPrivateRoomID = int.Parse(strArray[1].Substring(roomStart));
            mLastTime = long.Parse(strArray[2].Substring(time));
        }
        catch (Exception e)
        {
            GameDebug.Log("OpenIosApp出错：" + e.Message);
        }
        Notification notify = new Notification("AERM", this, null);
        notify.Send();
        GameDebug.Log("mPrivateRoomID = " + mPrivateRoomID + "mLastTime = " + mLastTime);
    }

    public void AndroidBatteryPower(string number)
    {
        if (string.IsNullOrEmpty(number))
        {
            return;
        }
        // The raw string is passed on as the notification's data.
        Notification notify = new Notification("MJ_BT_PW", this, number);
        notify.Send();
    }
}
