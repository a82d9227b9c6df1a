// Stands in for ShareSDK (cn.sharesdk.unity3d), the sharing and WeChat/QQ sign-in service, which is
// not rebuilt. A share is logged and answered Cancel. A sign-in is answered Cancel unless a test has
// given the user who signs in with SetAuthInfo; it issues that user an access token, which WeChat's
// web API stand-in (stubs/GameServer) reads back with UserInfo. Answers come at once through the handlers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>Global, as LoginModule names it without the namespace. The login table stores Account and
/// reads 2 back as the phone account (LoginModule.AuthAccount, BindingPhoneGUI).</summary>
public enum PlatformType
{
    Account = 2,
    QZone = 6,
    WeChat = 22,
    WeChatMoments = 23,
    QQ = 24,
}

namespace cn.sharesdk.unity3d
{
    public enum ResponseState
    {
        Begin = 0,
        Success = 1,
        Fail = 2,
        Cancel = 3,
    }

    public class ContentType
    {
        public const int Image = 2;
        public const int Webpage = 4;
    }

    public delegate void EventHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);

    public class ShareContent
    {
        internal readonly Hashtable m_Params = new Hashtable();

        public void SetTitle(string title) { m_Params["title"] = title; }
        public void SetText(string text) { m_Params["text"] = text; }
        public void SetUrl(string url) { m_Params["url"] = url; }
        public void SetTitleUrl(string titleUrl) { m_Params["titleUrl"] = titleUrl; }
        public void SetImagePath(string imagePath) { m_Params["imagePath"] = imagePath; }
        public void SetImageUrl(string imageUrl) { m_Params["imageUrl"] = imageUrl; }
        public void SetSite(string site) { m_Params["site"] = site; }
        public void SetSiteUrl(string siteUrl) { m_Params["siteUrl"] = siteUrl; }
        public void SetShareType(int shareType) { m_Params["type"] = shareType; }
    }

    public class ShareSDK
    {
        static ShareSDK s_Instance;

        public static ShareSDK Instance { get { return s_Instance ?? (s_Instance = new ShareSDK()); } }

        public EventHandler authHandler;
        public EventHandler shareHandler;
        public EventHandler showUserHandler;

        readonly Dictionary<PlatformType, Hashtable> m_Users = new Dictionary<PlatformType, Hashtable>();
        readonly HashSet<PlatformType> m_Authorized = new HashSet<PlatformType>();
        int m_ReqID;

        /// <summary>For a test: the user (userName, userIcon, openID, userGender) who signs in on that platform; null for none.</summary>
        public void SetAuthInfo(PlatformType platform, Hashtable user)
        {
            if (user == null) m_Users.Remove(platform);
            else m_Users[platform] = user;
        }

        public int Authorize(PlatformType platform)
        {
            bool known = m_Users.ContainsKey(platform);
            if (known)
            {
                m_Authorized.Add(platform);
                m_Users[platform]["token"] = IssueToken(m_Users[platform]);
            }
            Debug.Log("ShareSDK: authorize " + platform + (known ? " signed in" : " cancelled, no sign-in service here"));
            return Answer(authHandler, known ? ResponseState.Success : ResponseState.Cancel, platform, known ? m_Users[platform] : new Hashtable());
        }

        public void CancelAuthorize(PlatformType platform) { m_Authorized.Remove(platform); }

        public bool IsAuthorized(PlatformType platform) { return m_Authorized.Contains(platform); }

        public Hashtable GetAuthInfo(PlatformType platform)
        {
            return IsAuthorized(platform) ? new Hashtable(m_Users[platform]) : new Hashtable();
        }

        /// <summary>The access token that a sign-in issues to the user: it carries the user's profile.</summary>
        public static string IssueToken(Hashtable user)
        {
            Hashtable info = new Hashtable();
            info["openid"] = user["openID"];
            info["nickname"] = user["userName"];
            info["sex"] = 0;
            info["headimgurl"] = user["userIcon"] ?? "";
            return Convert.ToHexString(Encoding.UTF8.GetBytes(MiniJSON.jsonEncode(info)));
        }

        /// <summary>The profile (WeChat's /sns/userinfo JSON) that an access token issued here carries for that openid; else null.</summary>
        public static string UserInfo(string token, string openID)
        {
            try
            {
                string info = Encoding.UTF8.GetString(Convert.FromHexString(token ?? ""));
                Hashtable user = MiniJSON.jsonDecode(info) as Hashtable;
                return user != null && openID != null && openID.Equals(user["openid"]) ? info : null;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        public int ShareContent(PlatformType platform, ShareContent content)
        {
            Debug.Log("ShareSDK: share to " + platform + " cancelled, no sharing service here: " + MiniJSON.jsonEncode(content.m_Params));
            return Answer(shareHandler, ResponseState.Cancel, platform, new Hashtable());
        }

        int Answer(EventHandler handler, ResponseState state, PlatformType platform, Hashtable data)
        {
            int reqID = ++m_ReqID;
            if (handler != null) handler(reqID, state, platform, data);
            return reqID;
        }
    }
}
