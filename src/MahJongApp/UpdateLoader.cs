/*
 * Fetches a queue of relative resource paths into Utils.MainDataPath, either from the update
 * server with the server version appended to each request or from the app's content path. The work
 * is done by mStartCoroutineNum coroutines that pull from one shared list. Each written file adds
 * its listed size to a running total that the progress UI reads, and the coroutine that finds the
 * queue empty last invokes the completion callback once. Callers fill the version tables through
 * the returned dictionaries and queue paths with AddNeedDownFiles before DownLoadRes.
 * ClearDownFiles must run between runs because the finish counter and the failure list persist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace MahJongApp
{
    public class UpdateLoader : MonoBehaviour
    {
        //记录下载资源完毕后的操作
        private HandleFinishDownLoad mCurrentDownSize;

        //记录现在已经更新多少存储大小
        private long HaveUpdateByteSize;
        //记录现在已经删除了文件数量
        private int HaveRemoveFileNum;
        //记录现在已经下载文件数量
        private int HaveDownFileNum;

        //记录需要进行下载判断的key值
        private List<string> NeedDownFiles = new List<string>();

        //记录下载失败的资源路径
        private List<string> FailedDownFiles = new List<string>();

        //存储已经下载资源路径
        private List<string> mHaveGetResFiles = new List<string>();

        //记录资源在服务端的大小
        private Dictionary<string, int> mResSizeDic = new Dictionary<string, int>();

        //本地资源文件记录
        private Dictionary<string, string> LocalResVersion = new Dictionary<string, string>();

        //服务器资源文件记录
        private Dictionary<string, string> ServerResVersion = new Dictionary<string, string>();

        //最终资源表
        private Dictionary<string, string> FinallyRes = new Dictionary<string, string>();

        //协程个数
        private int mStartCoroutineNum = 5;

        //记录遍历保存刷新值
        private List<string> mFinall = new List<string>();

        //是否需要刷新本地md5值
        private bool IsNeedRefreshMd5;

        //用于记录协程加载的量
        private int Index;
        //用于记录当前需要加载的Res路径
        private string NeedLoadingFile = string.Empty;

        /// <summary>
        /// Set when the finishing coroutine fires the download callback; ConcreteStartLoad treats
        /// it as the end of downloading.
        /// </summary>
        public bool IsOverDownLoad;

        /// <summary>
        /// 添加需要检查是否需要更新资源
        /// </summary>
        /// <param name="Path"></param>
        /// <param name="Size"></param>
        public void AddNeedDownFiles(string Path, int Size)
        {
            //服务器端的资源不一样也会记录下来
            IsNeedRefreshMd5 = true;
            // Duplicate paths are ignored, and the first size given for a path is the one kept.
            if (!NeedDownFiles.Contains(Path))
            {
                NeedDownFiles.Add(Path);
            }
            if (!mResSizeDic.ContainsKey(Path))
            {
                mResSizeDic.Add(Path, Size);
            }
        }

        /// <summary>
        /// 资源清空
        /// </summary>
        public void ClearDownFiles()
        {
            // Resets per-run state. The version tables are cleared too, so they must be refilled
            // before the next run.
            IsNeedRefreshMd5 = false;
            IsOverDownLoad = false;
            LocalResVersion.Clear();
            ServerResVersion.Clear();
            NeedDownFiles.Clear();
            FailedDownFiles.Clear();
            mHaveGetResFiles.Clear();
            mResSizeDic.Clear();
            HaveUpdateByteSize = 0;
            HaveRemoveFileNum = 0;
            HaveDownFileNum = 0;
            // Index must return to zero, because the finish check compares it for equality with
            // mStartCoroutineNum and would not fire in the next run otherwise.
            Index = 0;
        }

        /// <summary>
        /// Worker coroutine that takes the next path, fetches and writes it, and loops until the
        /// queue is empty, then counts itself finished and exits. With 3 queued files, the first
        /// three workers each take a file and the fourth and fifth find the queue empty at once
        /// (Index 1 and 2). As the three downloads complete, their workers find it empty too, and
        /// the last brings Index to 5 and fires the callback.
        /// </summary>
        private IEnumerator StartDownLoadedRes()
        {
            while (NeedDownFiles.Count >= 0)
            {
                NeedLoadingFile = GetCurrentLoadingFile();
                if (NeedLoadingFile.Equals(string.Empty))
                {
                    Index++;
                    if (Index == mStartCoroutineNum && mCurrentDownSize!=null)
                    {
                        IsOverDownLoad = true;
                        //自身的ui已经停止工作了，需要运行可以结束下一步的代码
                        mCurrentDownSize();
                        mCurrentDownSize = null;
                    }
                    yield break;
                }
                // NeedLoadingFile is shared by all workers and overwritten by each pop, so the
                // path is copied to a local before the yield below.
                string NeedLoadFile = NeedLoadingFile;
                string localfile = (Utils.MainDataPath + "/" + NeedLoadFile).Trim();
                // Indexing ServerResVersion requires every queued path to have a server entry;
                // that entry's version is appended as a query string.
                string serverfile = "http://update.example//" + NeedLoadFile + "?" + ServerResVersion[NeedLoadFile];
                // Paths that resolve outside MainDataPath, such as ones containing "..", are
                // dropped without being written.
                if (!IsUnderMainDataPath(localfile))
                {
                    continue;
                }
                string path = Path.GetDirectoryName(localfile);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                WWW www = new WWW(serverfile);
                yield return www;
                // A failed file is queued again only on its first failure; a second failure leaves
                // it out of the run.
                if (!string.IsNullOrEmpty(www.error))
                {
                    if (!FailedDownFiles.Contains(NeedLoadFile))
                    {
                        FailedDownFiles.Add(NeedLoadFile);
                        NeedDownFiles.Add(NeedLoadFile);
                    }
                }
                else
                {
                    // mHaveGetResFiles keeps a path queued twice from being written or counted
                    // twice; an existing file is deleted before the new bytes are written.
                    if (www.isDone && !mHaveGetResFiles.Contains(NeedLoadFile))
                    {
                        if (File.Exists(localfile))
                        {
                            File.Delete(localfile);
                        }
                        HaveDownFileNum++;
                        File.WriteAllBytes(localfile, www.bytes);
                        mHaveGetResFiles.Add(NeedLoadFile);
                        CaculateFileSize(NeedLoadFile);
                    }
                }
                www.Dispose();
            }
        }

        /// <summary>
        /// Starts all workers in a loop, and each runs synchronously up to its first yield. With an
        /// empty queue all of them finish inside this call and the callback fires before it
        /// returns, which is why the callback is stored first.
        /// </summary>
        public void DownLoadRes(HandleFinishDownLoad mDelegate)
        {
            //需要处理事件
            mCurrentDownSize = mDelegate;
            for (int i = 0; i < mStartCoroutineNum; i++)
            {
                StartCoroutine(StartDownLoadedRes());
            }
        }

        /// <summary>
        /// Same worker loop as StartDownLoadedRes, but it reads from the app's content path and
        /// counts progress in HaveRemoveFileNum. It shares Index and the callback with the download
        /// workers.
        /// </summary>
        private IEnumerator RemoveRes()
        {
            while (NeedDownFiles.Count >= 0)
            {
                NeedLoadingFile = GetCurrentLoadingFile();
                if (NeedLoadingFile.Equals(string.Empty))
                {
                    Index++;
                    if (mCurrentDownSize != null && Index == mStartCoroutineNum)
                    {
                        //自身的ui已经停止工作了，需要运行可以结束下一步的代码
                        mCurrentDownSize();
                        mCurrentDownSize = null;
                    }
                    yield break;
                }
                string NeedLoadFile = NeedLoadingFile;
                string localfile = (Utils.MainDataPath + "/" + NeedLoadFile).Trim();
                // No version query is added for local content.
                string serverfile = (Utils.AppContentPathOnly() + "/" + NeedLoadFile).Trim();
                if (!IsUnderMainDataPath(localfile))
                {
                    continue;
                }
                string path = Path.GetDirectoryName(localfile);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                WWW www = new WWW(serverfile);
                yield return www;
                if (!string.IsNullOrEmpty(www.error))
                {
                    if (!FailedDownFiles.Contains(NeedLoadFile))
                    {
                        FailedDownFiles.Add(NeedLoadFile);
                        NeedDownFiles.Add(NeedLoadFile);
                    }
                }
                else
                {
                    if (www.isDone && !mHaveGetResFiles.Contains(NeedLoadFile))
                    {
                        if (File.Exists(localfile))
                        {
                            File.Delete(localfile);
                        }
                        File.WriteAllBytes(localfile, www.bytes);
                        HaveRemoveFileNum++;
                        mHaveGetResFiles.Add(NeedLoadFile);
                        CaculateFileSize(NeedLoadFile);
                    }
                }
                www.Dispose();
            }
        }

        /// <summary>
        /// 下载处理
        /// </summary>
        /// <param name="url"></param>
        /// <param name="finishFun"></param>
        /// <returns></returns>
        private IEnumerator DownLoad(string url, HandleFinishDownload finishFun)
        {
            // One-shot fetch: finishFun receives the finished request before Dispose, so it must
            // read what it needs inside the callback.
            WWW www = new WWW(url);
            yield return www;
            if (finishFun != null)
            {
                finishFun(www);
            }
            www.Dispose();
        }

        public Dictionary<string, string> GetLocalResVersion()
        {
            // Returns the live dictionary rather than a copy, so callers fill and read the same
            // table used for comparisons and for the final list.
            return LocalResVersion;
        }

        public Dictionary<string, string> GetServerResVersion()
        {
            return ServerResVersion;
        }

        public List<string> GetFinallyResVersion()
        {
            // Builds the version list to save: files fetched this run take their server version,
            // and every other local entry keeps its local one. For example local {a:1, b:1},
            // server {a:2, c:1} and fetched [a, c] give "a|2", "c|1" and "b|1".
            FinallyRes.Clear();
            for (int i = 0; i < mHaveGetResFiles.Count; i++)
            {
                if (ServerResVersion.ContainsKey(mHaveGetResFiles[i]) && !FinallyRes.ContainsKey(mHaveGetResFiles[i]))
                {
                    FinallyRes.Add(mHaveGetResFiles[i], ServerResVersion[mHaveGetResFiles[i]]);
                }
            }
            List<string> LocalResList = new List<string>(LocalResVersion.Keys);
            for (int i = 0; i < LocalResList.Count; i++)
            {
                if (!FinallyRes.ContainsKey(LocalResList[i]))
                {
                    FinallyRes.Add(LocalResList[i], LocalResVersion[LocalResList[i]]);
                }
            }
            // The returned list is the reused field, so its contents change on the next call.
            mFinall.Clear();
            foreach (var item in FinallyRes)
            {
                mFinall.Add(item.Key + "|" + item.Value);
            }
            return mFinall;
        }

        public bool IsInLocalResVersion(string FilePath)
        {
            if (LocalResVersion.ContainsKey(FilePath))
            {
                return true;
            }
            return false;
        }

        public int GetHaveRemoveFileNum()
        {
            return HaveRemoveFileNum;
        }

        public int GetHaveDownFileNum()
        {
            return HaveDownFileNum;
        }

        public bool IsInServerResVersion(string FilePath)
        {
            if (ServerResVersion.ContainsKey(FilePath))
            {
                return true;
            }
            return false;
        }

        public bool EqualMd5InLocalResVersion(string FilePath, string CompareMd5)
        {
            if (LocalResVersion.ContainsKey(FilePath))
            {
                if (LocalResVersion[FilePath].Equals(CompareMd5))
                {
                    return true;
                }
            }
            return false;
        }

        public bool JudgeIsNeedRefreshMd5()
        {
            return IsNeedRefreshMd5;
        }

        public string GetCurrentLoadingFile()
        {
            // Pops from the front; string.Empty is the only signal that the queue is empty.
            if (NeedDownFiles.Count > 0)
            {
                NeedLoadingFile = NeedDownFiles[0];
                NeedDownFiles.RemoveAt(0);
                return NeedLoadingFile;
            }
            return string.Empty;
        }

        /// <summary>
        /// Resolves both paths to absolute form and checks the prefix. The root always ends with a
        /// separator, so a sibling such as "/data2/x" does not match a root of "/data".
        /// </summary>
        private static bool IsUnderMainDataPath(string localfile)
        {
            string root = Path.GetFullPath((Utils.MainDataPath + "/").Trim());
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(localfile);
            return full.StartsWith(root, StringComparison.Ordinal);
        }

        private void CaculateFileSize(string fileSize)
        {
            int mFileSize = 0;
            // Paths that were never given a size add 0, so they finish without moving the total.
            if (mResSizeDic.ContainsKey(fileSize))
            {
                mFileSize = mResSizeDic[fileSize];
            }
            HaveUpdateByteSize += mFileSize;
        }

        /// <summary>
        /// Returns the cumulative total, the same value as GetCurrentUpdateSize; ConcreteStartLoad
        /// derives speed by differencing successive calls.
        /// </summary>
        public long GetEvetySecondUpdateFileSize()
        {
            return HaveUpdateByteSize;
        }

        public long GetCurrentUpdateSize()
        {
            return HaveUpdateByteSize;
        }
    }
}
