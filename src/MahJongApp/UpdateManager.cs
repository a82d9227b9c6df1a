/*
 * Brings local resources in line with the server's version list in two phases. UpdateFirstTime or
 * UpdateNotFirstTime clears the loader's queue and starts CompareServerVersion, which fetches the
 * server list, queues each changed file with its size, and then sets IsCompared. Callers poll
 * ControlResDeal before they call StartDealWithRes. The loader downloads the queued files and then
 * calls OnDealOver, which unpacks the .gz files, rewrites the local version file and sets
 * IsDealOver. Once IsDealOver is set, both progress values read 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace MahJongApp.Update.Define
{
    /// <summary>
    /// 更新管理: 本地与资源服务器 (AppConst.WebUrl) 的 AppConst.VersionFileName 比较 (本地每行 路径|md5, 服务器每行 路径|md5|大小),
    /// md5 不同或本地没有的文件交给 UpdateLoader 下载, 下载的 .gz 文件用 ZipAndUnzipFile 解开,
    /// 最后把新的版本记录写回本地.
    /// </summary>
    public class UpdateManager : MonoBehaviour
    {
        /// <summary>
        /// Awake sets this, so the most recently awakened instance is the one held here.
        /// </summary>
        public static UpdateManager mInstace;

        public UpdateLoader mUpdateLoader;

        //需要更新的文件
        private List<string> mNeedFiles = new List<string>();
        //需要更新的总大小
        private long mNeedSize;
        //服务器版本比较完毕
        private bool IsCompared;
        //下载, 解压, 记录版本都已完成
        private bool IsDealOver;

        private void Awake()
        {
            mInstace = this;
            // An UpdateLoader already on the object is reused; one is added only if none exists.
            mUpdateLoader = GetComponent<UpdateLoader>();
            if (mUpdateLoader == null)
            {
                mUpdateLoader = gameObject.AddComponent<UpdateLoader>();
            }
        }

        public bool IsExistVersionTxt()
        {
            return File.Exists(Utils.MainDataPath + "/" + AppConst.VersionFileName);
        }

        //第一次运行, 本地没有版本记录, 服务器上的文件都要下载
        public void UpdateFirstTime()
        {
            mUpdateLoader.ClearDownFiles();
            StartCoroutine(CompareServerVersion());
        }

        public void UpdateNotFirstTime()
        {
            mUpdateLoader.ClearDownFiles();
            // The local file has only path|md5 columns, so sizes are not read. This must fill the
            // loader's local table before the comparison runs, because the comparison checks
            // against it.
            ReadVersion(File.ReadAllText(Utils.MainDataPath + "/" + AppConst.VersionFileName), mUpdateLoader.GetLocalResVersion(), null);
            StartCoroutine(CompareServerVersion());
        }

        public bool ControlResDeal()
        {
            return IsCompared;
        }

        private IEnumerator CompareServerVersion()
        {
            // The random t query makes each request URL different from the last.
            WWW www = new WWW(AppConst.WebUrl + AppConst.VersionFileName + "?t=" + UnityEngine.Random.Range(0, 100000));
            yield return www;
            //取不到版本文件就隔一秒再取
            while (!string.IsNullOrEmpty(www.error))
            {
                GameDebug.LogError("version file: " + www.error);
                // Each failed request is disposed before it is replaced, and the loop retries once
                // a second with no upper limit.
                www.Dispose();
                yield return new WaitForSeconds(1f);
                www = new WWW(AppConst.WebUrl + AppConst.VersionFileName + "?t=" + UnityEngine.Random.Range(0, 100000));
                yield return www;
            }
            Dictionary<string, int> sizes = new Dictionary<string, int>();
            ReadVersion(www.text, mUpdateLoader.GetServerResVersion(), sizes);
            www.Dispose();
            foreach (KeyValuePair<string, string> item in mUpdateLoader.GetServerResVersion())
            {
                if (!mUpdateLoader.EqualMd5InLocalResVersion(item.Key, item.Value))
                {
                    // The size comes from the third column of the server list, and the running
                    // total in mNeedSize is the denominator of the download progress.
                    mUpdateLoader.AddNeedDownFiles(item.Key, sizes[item.Key]);
                    mNeedFiles.Add(item.Key);
                    mNeedSize += sizes[item.Key];
                }
            }
            GameDebug.Log("需要更新的文件数: " + mNeedFiles.Count);
            // This is set only after the queue and the totals are complete, so a true
            // ControlResDeal means the counts are final.
            IsCompared = true;
        }

        private static void ReadVersion(string text, Dictionary<string, string> md5s, Dictionary<string, int> sizes)
        {
            foreach (string line in text.Split('\n'))
            {
                // Trim strips a trailing \r as well as spaces, and lines with fewer than two
                // fields are skipped. For example, "ui/a.gz|abc|2048" sets md5s["ui/a.gz"]="abc"
                // and sizes["ui/a.gz"]=2048. A repeated path keeps its last line.
                string[] parts = line.Trim().Split('|');
                if (parts.Length < 2)
                {
                    continue;
                }
                md5s[parts[0]] = parts[1];
                if (sizes != null)
                {
                    // A missing size column counts as 0, and a non-numeric one makes int.Parse
                    // throw.
                    sizes[parts[0]] = parts.Length > 2 ? int.Parse(parts[2]) : 0;
                }
            }
        }

        public void StartDealWithRes()
        {
            mUpdateLoader.DownLoadRes(OnDealOver);
        }

        private void OnDealOver()
        {
            List<string> finallyRes = mUpdateLoader.GetFinallyResVersion();
            foreach (string file in mNeedFiles)
            {
                // Builds the path|md5 string in the same form as the entries of the final version
                // list, so Contains and Remove can match it.
                string entry = file + "|" + mUpdateLoader.GetServerResVersion()[file];
                //下载成功的 .gz 文件解压到去掉 .gz 的路径, 解压失败不记录版本, 下次再更新
                if (file.EndsWith(".gz") && finallyRes.Contains(entry))
                {
                    string local = Utils.MainDataPath + "/" + file;
                    // Strips the three-character ".gz" suffix, so "x/a.txt.gz" unpacks to
                    // "x/a.txt".
                    if (!ZipAndUnzipFile.UnGzipFile(local, local.Substring(0, local.Length - 3)))
                    {
                        finallyRes.Remove(entry);
                    }
                }
            }
            // The version file is rewritten when the loader reports a change or when no file
            // exists yet, such as on the first run.
            if (mUpdateLoader.JudgeIsNeedRefreshMd5() || !IsExistVersionTxt())
            {
                File.WriteAllLines(Utils.MainDataPath + "/" + AppConst.VersionFileName, finallyRes.ToArray());
            }
            GameDebug.Log("更新完毕, 下载文件数: " + mUpdateLoader.GetHaveDownFileNum());
            IsDealOver = true;
        }

        public float GetCurrentDownSliderValue()
        {
            if (IsDealOver)
            {
                return 1f;
            }
            // Reports the fraction of bytes downloaded, capped at 0.99 until IsDealOver is set.
            // For example, 3 MB of 6 MB gives 0.5. With nothing to download it stays 0 until the
            // end.
            return mNeedSize <= 0 ? 0f : Math.Min(0.99f, (float)mUpdateLoader.GetCurrentUpdateSize() / mNeedSize);
        }

        public float GetCurrentRemoveSliderValue()
        {
            if (IsDealOver)
            {
                return 1f;
            }
            return mNeedFiles.Count == 0 ? 0f : Math.Min(0.99f, (float)mUpdateLoader.GetHaveRemoveFileNum() / mNeedFiles.Count);
        }

        public string GetCurrentSize()
        {
            // Divides by 1048576 (2^20), so 1572864 is shown as 1.50.
            return string.Format("{0:F2}M/{1:F2}M  ", mUpdateLoader.GetCurrentUpdateSize() / 1048576f, mNeedSize / 1048576f);
        }
    }
}
