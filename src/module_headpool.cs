/*
 * Caches WeChat profile data and head textures per role id and fills them asynchronously. A lookup
 * returns what is cached, and on a miss it starts a coroutine and returns null; the caller learns
 * of the result through REF_NICKNAME and REF_HEAD notifications. Profile data comes from a signed
 * form post, and its head image URL is then downloaded into a texture. Both dictionaries are keyed
 * by RoleID, so a later result for the same role overwrites an earlier one.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using SolnoVia;

public class WeChatData
{
    public string HeadUrl;
    public int Sex;
    public string Name;
    public ulong RoleID;
    public string OpenID;

    public WeChatData()
    {
        // Sex stays 1 unless the profile response carries a sex field.
        Sex = 1;
    }
}

public class HeadPoolModule : BaseObject
{
    private PlayerData mPlayerData;
    private PlayerModule mPlayerModule;
    private string mToken;
    private Dictionary<ulong, WeChatData> mHeadNamePool = new Dictionary<ulong, WeChatData>();
    private Dictionary<ulong, Texture2D> mHeadTextPool = new Dictionary<ulong, Texture2D>();
    /// <summary>
    /// Holds the roles whose profile request has already been retried after a transport error; a
    /// role's entry is cleared once its profile is parsed.
    /// </summary>
    private HashSet<ulong> mRetriedLoad = new HashSet<ulong>();

    public HeadPoolModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        mPlayerModule = ModuleManager.Instance.GetModule<PlayerModule>();
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();

        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    public void SavaHead(ulong id, Texture2D texture)
    {
    }

    public Texture2D LoadHead(ulong openID, uint ID)
    {
        return null;
    }

    public WeChatData GetWeChatBaseData(string OpenID, ulong RoleID)
    {
        if (mHeadNamePool.ContainsKey(RoleID))
            return mHeadNamePool[RoleID];
        return LoadWeChatData(OpenID, RoleID);
    }

    public Texture2D GetWeChatTextData(string OpenID, ulong RoleID)
    {
        if (mHeadTextPool.ContainsKey(RoleID))
            return mHeadTextPool[RoleID];

        // If the profile is not cached yet, this returns null after starting its request, and that
        // request downloads the head itself once the profile arrives.
        WeChatData Data = GetWeChatBaseData(OpenID, RoleID);

        if (Data == null)
            return null;

        WWW www = new WWW(Data.HeadUrl);

        Game.Instance.StartCoroutine(WaitLoadWeChatHeadTex(www, Data));
        return null;
    }

    public WeChatData LoadWeChatData(string OpenID, ulong RoleID)
    {
        if (mHeadNamePool.ContainsKey(RoleID))
            return mHeadNamePool[RoleID];

        string APPName = Game.Instance.GetAPPName();
        string Time = Game.Instance.GetServerTime().ToString();

        // The signed string is the open id, app name and server time joined with no separators:
        // open id "abc", app "game" and time 1700 give "abcgame1700" before NanJingSIG.
        string info = OpenID + APPName + Time;

        info = Game.Instance.NanJingSIG(info);

        WWW www;
        WWWForm wForm = new WWWForm();
        wForm.AddField("openid", OpenID);
        wForm.AddField("app_name", APPName);
        wForm.AddField("time", Time);
        wForm.AddField("sig", info);

        www = new WWW(GameConfig.Instance.GetGameUrl().wechat_info, wForm);

        // This returns null at once, and the coroutine later caches and announces the parsed
        // profile.
        Game.Instance.StartCoroutine(WaitLoadWeChatData(www, OpenID, RoleID));
        return null;
    }

    private IEnumerator WaitLoadWeChatData(WWW www, string openID, ulong RoleID)
    {
        yield return www;

        if (www.error != null)
        {
            GameDebug.Log(" WebChatLoadData Faile: " + www.error);
            // On the first transport error for a role the whole signed request is issued again
            // once, with a fresh server time.
            if (mRetriedLoad.Add(RoleID))
                LoadWeChatData(openID, RoleID);
        }
        else if (www.isDone)
        {
            try
            {
                // Any parse or format failure below is caught and logged, and then nothing is
                // cached or announced for the role.
                string json = www.text.Trim();
                Hashtable res = (Hashtable)MiniJSON.jsonDecode(json);
                WeChatData Data = new WeChatData();
                Data.RoleID = RoleID;
                Data.OpenID = openID;

                GameDebug.Log(string.Format(" ============== nickname : {0}", res["nickname"].ToString()));
                if (res.ContainsKey("nickname"))
                {
                    // Only CJK ideographs, underscore, ASCII letters and digits are kept, and the
                    // matches are joined, so "Tom ☆ 99" becomes "Tom99".
                    System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"[\u4e00-\u9fa5_a-zA-Z0-9]+");

                    System.Text.RegularExpressions.MatchCollection mc = reg.Matches(res["nickname"].ToString());
                    IEnumerator m = mc.GetEnumerator();

                    System.Text.StringBuilder sb = new System.Text.StringBuilder(string.Empty);

                    while (m.MoveNext())
                    {
                        sb.Append(m.Current.ToString());
                    }
                    Data.Name = sb.ToString();
                }
                if (res.ContainsKey("sex"))
                    Data.Sex = int.Parse(res["sex"].ToString());
                if (res.ContainsKey("headimgurl"))
                    Data.HeadUrl = res["headimgurl"].ToString();

                if (mHeadNamePool.ContainsKey(RoleID))
                    mHeadNamePool[RoleID] = Data;
                else
                    mHeadNamePool.Add(RoleID, Data);
                // Clearing the mark lets a later transport error for this role be retried once
                // more.
                mRetriedLoad.Remove(RoleID);

                // The name is announced before the head download starts, so listeners get
                // REF_NICKNAME before REF_HEAD.
                NotificationRefreshName(Data);
                WWW www2 = new WWW(Data.HeadUrl);

                Game.Instance.StartCoroutine(WaitLoadWeChatHeadTex(www2, Data));
            }
            catch (Exception ex)
            {
                GameDebug.Log("error + =========== " + ex.ToString());
            }
        }
    }

    private IEnumerator WaitLoadWeChatHeadTex(WWW www, WeChatData Data)
    {
        yield return www;

        if (www.error != null)
        {
            LoadWeChatData(Data.OpenID, Data.RoleID);
        }
        else if (www.isDone && www.bytes.Length > 0)
        {
            Texture2D tex2d = www.texture;
            if (mHeadTextPool.ContainsKey(Data.RoleID))
                mHeadTextPool[Data.RoleID] = tex2d;
            else
                mHeadTextPool.Add(Data.RoleID, tex2d);

            NotificationRefreshHead(Data);
        }
    }

    public void NotificationRefreshHead(WeChatData Data)
    {
        Notification notification = new Notification(EnumMessage.REF_HEAD.ToString(), this, Data);
        notification.Send();
    }

    public void NotificationRefreshName(WeChatData Data)
    {
        Notification notification = new Notification(EnumMessage.REF_NICKNAME.ToString(), this, Data);
        notification.Send();
    }

    public Texture2D GetTexureHead(ulong id)
    {
        return null;
    }

}
