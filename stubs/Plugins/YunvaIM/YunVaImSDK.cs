// Stands in for the rest of the YunVa voice chat SDK (YunvaIM) next to the piece in
// src/YunvaIM. The voice service is not rebuilt: initialising works, signing in and
// uploading answer a failure, nothing is recorded (a stop answers an empty file path) and a playback
// request finishes at once. Answers come at once through the callbacks.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>Global, as ILRTManager names it without the namespace.</summary>
public class ImThirdLoginResp
{
    public int result;
    public string msg;
    public int userId;
    public string nickName;
}

namespace YunvaIM
{
    public enum CmdChannel
    {
    }

    public enum ProtocolEnum
    {
        IM_RECORD_VOLUME_NOTIFY,
    }

    public class ImChannelLoginResp
    {
        public int result;
        public string msg;
    }

    public class ImUploadFileResp
    {
        public int result;
        public string fileurl;
    }

    public class ImRecordStopResp
    {
        public uint time;
        public string strfilepath;
    }

    public class ImRecordFinishPlayResp
    {
        public string ext;
    }

    public class ImRecordVolumeNotify
    {
        public int v_volume;
    }

    public class ImDownLoadFileResp
    {
    }

    public class ImGetThirdBindInfoResp
    {
    }

    public class ImSpeechStopResp
    {
    }

    public static class EventListenerManager
    {
        static readonly Dictionary<ProtocolEnum, Callback<object>> s_Listeners = new Dictionary<ProtocolEnum, Callback<object>>();

        public static void AddListener(ProtocolEnum protocol, Callback<object> callback)
        {
            Callback<object> old;
            s_Listeners.TryGetValue(protocol, out old);
            s_Listeners[protocol] = old + callback;
        }
    }

    public class YunVaImSDK
    {
        const string Absent = "voice chat service not available";

        public static readonly YunVaImSDK instance = new YunVaImSDK();

        public int YunVa_Init(uint context, uint appid, string path, bool isTest)
        {
            Debug.Log("YunvaIM: init app " + appid);
            return 0;
        }

        public void YunVaOnLogin(string tt, string gameServerID, string[] wildCard, int readstatus, Action<ImThirdLoginResp> Response, Action<ImChannelLoginResp> channelResponse)
        {
            Response(new ImThirdLoginResp { result = -1, msg = Absent });
        }

        public void RecordSetInfoReq(bool isOpenVolume)
        {
        }

        public int RecordStartRequest(string filePath, string ext)
        {
            Debug.Log("YunvaIM: no microphone here, nothing is recorded to " + filePath);
            return 0;
        }

        public void RecordStopRequest(Action<ImRecordStopResp> Response)
        {
            Response(new ImRecordStopResp { strfilepath = string.Empty });
        }

        public void UploadFileRequest(string filePath, string fileId, Action<ImUploadFileResp> Response)
        {
            Response(new ImUploadFileResp { result = -1, fileurl = string.Empty });
        }

        public void RecordStartPlayRequest(string filePath, string url, string ext, Action<ImRecordFinishPlayResp> Response)
        {
            Response(new ImRecordFinishPlayResp { ext = ext });
        }

        public void RecordStopPlayRequest()
        {
        }
    }
}
