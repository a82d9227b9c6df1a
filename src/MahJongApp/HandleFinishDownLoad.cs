using UnityEngine;

namespace MahJongApp
{
    //资源全部下载(或拷贝)完毕
    public delegate void HandleFinishDownLoad();

    //单个文件下载完毕
    public delegate void HandleFinishDownload(WWW www);
}
