/*
 * Captures a camera frame into a texture, announces it with a SEND_IMAGE notification, and saves a
 * JPEG copy before triggering a share. This module also listens for SEND_IMAGE: it keeps the
 * announced texture in a field and opens the share GUI. CaptureByCamera does the capture and then
 * starts SaveLocalImage on Game.Instance's coroutine host. For share index 1, the image is first
 * downscaled in place to 640x360 by splitting the rows between worker threads and the calling
 * thread. The scaling state lives in static fields shared by those threads, so one scale job runs
 * at a time.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Threading;

public class PrintscreenMoudle : BaseObject
{
    /// <summary>
    /// The texture most recently received through SEND_IMAGE, returned by GetTexture.
    /// </summary>
    private Texture2D mTexture;
    public Camera mCamera;

    public PrintscreenMoudle()
    {
        this.AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        MessageController.Instance.AddNotification("SEND_IMAGE", this.InitTexture);
        base.OnLoad();
    }
    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("SEND_IMAGE", this.InitTexture);
        base.OnRelease();
    }

    /// <summary>
    /// Ignores a null notification or empty content. Content that is not a Texture2D throws
    /// InvalidCastException at the cast. The share GUI opens only when a ShareModule is registered.
    /// </summary>
    public void InitTexture(Notification notify)
    {
        if (notify == null) { return; }

        if (notify.Content == null) { return; }
        mTexture = (Texture2D)notify.Content;

        ShareModule share = ModuleManager.Instance.GetModule<ShareModule>();
        if (share == null)
        {
            return;
        }
        share.OpenShareGUI();
    }

    #region  获取截图的Texture
    public Texture2D GetTexture()
    {
        return mTexture;
    }
    public IEnumerator CaptureByCamera(Camera mCamera, int index)
    {
        // Waiting for the end of the frame lets the capture follow this frame's rendering. The
        // render target and the new texture both take their size from mRect, which is 1280x720.
        yield return new WaitForEndOfFrame();
        RenderTexture render = new RenderTexture((int)mRect.width, (int)mRect.height, 0);
        mCamera.targetTexture = render;
        mCamera.Render();
        RenderTexture.active = render;
        // This local variable hides the mTexture field. The texture is announced through
        // SEND_IMAGE, which InitTexture is registered for, before ReadPixels fills it with pixels.
        Texture2D mTexture = new Texture2D((int)mRect.width, (int)mRect.height, TextureFormat.RGB24, false);
        NotificationSendImage(mTexture);
        mTexture.ReadPixels(mRect, 0, 0);
        mTexture.Apply();
        // Clearing targetTexture and RenderTexture.active sends camera output back to the screen
        // before the temporary render texture is destroyed.
        mCamera.targetTexture = null;
        RenderTexture.active = null;
        GameObject.Destroy(render);
        Game.Instance.StartCoroutine(SaveLocalImage(mTexture, index));
    }
    public IEnumerator SaveLocalImage(Texture2D tex, int idx)
    {
        // Waits half a second before scaling and writing the file. Any exception is logged and
        // swallowed, so the share notification is still sent.
        yield return new WaitForSeconds(0.5f);
        try
        {
            if (idx == 1)
            {
                ScalePoint(tex, 640, 360);
            }
            // The JPEG bytes come from the mTexture field, and the file is written under
            // FileTools.ReadFilePath() using the configured image name.
            byte[] bytes = mTexture.EncodeToJPG();
            string path = FileTools.ReadFilePath() + "/" + ClientConfig.Instance.GetImageData().name;
            FileTools.WriteBytesToFile(path, bytes);
        }
        catch (Exception e)
        {
            GameDebug.LogR(e.Message);
        }

        ShareModule ShareModule = ModuleManager.Instance.GetModule<ShareModule>();
        if (ShareModule == null)
        {
            yield break;
        }
        // Index 1 selects the WeChat image share; any other index selects the moments share. The
        // notification carries ShareModule's current share.
        Notification notify = new Notification(idx == 1 ? "SHARE_WECHAT_IMAGE" : "SHARE_WECHATMOMENTS_IMAGEANDRTEXT", this, ShareModule.GetCurrentShare());
        notify.Send();
    }

    public void NotificationSendImage(Texture2D tex)
    {
        Notification notify = new Notification("SEND_IMAGE", this, tex);
        notify.Send();
    }
    #endregion

    #region  图片压缩
    /// <summary>
    /// Shared by the scale threads: the source pixels, the output buffer, the row widths, the
    /// sampling ratios and a completion counter guarded by the mutex.
    /// </summary>
    static Color[] texColors;
    static Color[] newColors;
    static int w;
    static float ratioX;
    static float ratioY;
    static int w2;
    static int finishCount;
    static Mutex mutex;
    string path = Application.persistentDataPath + ClientConfig.Instance.GetImageData().name;
    /// <summary>
    /// The area ReadPixels copies, starting at the origin.
    /// </summary>
    Rect mRect = new Rect(0, 0, 1280, 720);
    public static void ScalePoint(Texture2D tex, int newWidth, int newHeight)
    {
        ThreadedScale(tex, newWidth, newHeight, false);
    }
    /// <summary>
    /// Point sampling uses the ratio old size / new size. Example: 1280 to 640 gives 2.0. Bilinear
    /// uses (old − 1) / new, so that the +1 neighbour stays within the source. Rows are split into
    /// slices of newHeight / cores. Example: 360 rows on 4 cores gives slice 90; workers take rows
    /// 0–90, 90–180 and 180–270, and the calling thread does 270–360, taking any remainder.
    /// </summary>
    static void ThreadedScale(Texture2D tex, int newWidth, int newHeight, bool useBilinear)
    {
        texColors = tex.GetPixels();
        newColors = new Color[newWidth * newHeight];
        if (useBilinear)
        {
            ratioX = 1.0f / ((float)newWidth / (tex.width - 1));
            ratioY = 1.0f / ((float)newHeight / (tex.height - 1));
        }
        else
        {
            ratioX = ((float)tex.width) / newWidth;
            ratioY = ((float)tex.height) / newHeight;
        }
        w = tex.width;
        w2 = newWidth;
        var cores = Mathf.Min(SystemInfo.processorCount, newHeight);
        var slice = newHeight / cores;

        finishCount = 0;
        if (mutex == null)
        {
            mutex = new Mutex(false);
        }
        if (cores > 1)
        {
            int i = 0;
            for (i = 0; i < cores - 1; ++i)
            {
                ThreadData threadData = new ThreadData(slice * i, slice * (i + 1));
                ParameterizedThreadStart ts = useBilinear ? new ParameterizedThreadStart(BilinearScale) : new ParameterizedThreadStart(PointScale);
                Thread thread = new Thread(ts);
                thread.Start(threadData);
            }
            ThreadData lastThreadData = new ThreadData(slice * i, newHeight);
            if (useBilinear)
            {
                BilinearScale(lastThreadData);
            }
            else
            {
                PointScale(lastThreadData);
            }
            // Polls until every slice, including the caller's own, has incremented finishCount.
            // The single-core branch needs no wait because it runs inline.
            while (finishCount < cores)
            {
                Thread.Sleep(1);
            }
        }
        else
        {
            ThreadData threadData = new ThreadData(0, newHeight);
            if (useBilinear)
            {
                BilinearScale(threadData);
            }
            else
            {
                PointScale(threadData);
            }
        }

        // Resize, SetPixels and Apply run on the calling thread after all slices are done, because
        // the workers only fill the managed newColors array.
        tex.Resize(newWidth, newHeight);
        tex.SetPixels(newColors);
        tex.Apply();
    }

    public static void BilinearScale(System.Object obj)
    {
        ThreadData threadData = (ThreadData)obj;
        for (var y = threadData.start; y < threadData.end; y++)
        {
            // Each output pixel blends four source pixels. It first interpolates horizontally
            // along rows yFloor and yFloor + 1, then interpolates vertically using the fractional
            // part of y * ratioY.
            int yFloor = (int)Mathf.Floor(y * ratioY);
            var y1 = yFloor * w;
            var y2 = (yFloor + 1) * w;
            var yw = y * w2;

            for (var x = 0; x < w2; x++)
            {
                int xFloor = (int)Mathf.Floor(x * ratioX);
                var xLerp = x * ratioX - xFloor;
                newColors[yw + x] = ColorLerpUnclamped(ColorLerpUnclamped(texColors[y1 + xFloor], texColors[y1 + xFloor + 1], xLerp),
                                                       ColorLerpUnclamped(texColors[y2 + xFloor], texColors[y2 + xFloor + 1], xLerp),
                                                       y * ratioY - yFloor);
            }
        }

        // The mutex serialises the finishCount increment, which ThreadedScale polls.
        mutex.WaitOne();
        finishCount++;
        mutex.ReleaseMutex();
    }

    public static void PointScale(System.Object obj)
    {
        ThreadData threadData = (ThreadData)obj;
        for (var y = threadData.start; y < threadData.end; y++)
        {
            // Example at ratio 2.0 and a source width of 1280: row y = 1 starts at 2 * 1280 =
            // 2560, and x = 3 reads source index 2560 + 6 = 2566.
            var thisY = (int)(ratioY * y) * w;
            var yw = y * w2;
            for (var x = 0; x < w2; x++)
            {
                newColors[yw + x] = texColors[(int)(thisY + ratioX * x)];
            }
        }
        mutex.WaitOne();
        finishCount++;
        mutex.ReleaseMutex();
    }

    /// <summary>
    /// Computes c1 + (c2 − c1) * value per channel without clamping value to 0..1.
    /// </summary>
    private static Color ColorLerpUnclamped(Color c1, Color c2, float value)
    {
        return new Color(c1.r + (c2.r - c1.r) * value,
                         c1.g + (c2.g - c1.g) * value,
                         c1.b + (c2.b - c1.b) * value,
                         c1.a + (c2.a - c1.a) * value);
    }

    #endregion

}
/// <summary>
/// A half-open row range, from start inclusive to end exclusive, handed to one scale worker.
/// </summary>
public class ThreadData
{
    public int start;
    public int end;
    public ThreadData(int s, int e)
    {
        start = s;
        end = e;
    }
}
