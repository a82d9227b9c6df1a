/*
 * Lazily created singleton around an iBoxDB database under Unity's persistentDataPath, holding
 * login, setting, mail, bundle and notice tables. OnCreateLocalDB defines every table with
 * EnsureTable before Open. Most data methods call OnTryCreateLocaldb first, so the database
 * reopens on demand after OnCloseLocalDB. Login and setting rows are cached in m_login and
 * m_setting, while bundle and notice rows are mirrored in name-keyed dictionaries that
 * QueryBundlesTable and QueryNoticeTable read without touching the database. Database errors are
 * caught: the mail methods ignore them silently, and the other methods log them.
 */
using System.IO;
using UnityEngine;
using System;
using System.Collections.Generic;
using iBoxDB.LocalServer;

namespace db
{
    public class UnityDBCS
    {
        private static UnityDBCS inst = null;
        public static UnityDBCS GetInstance()
        {
            if (inst == null)
            {
                inst = new UnityDBCS();
            }
            return inst;
        }

        public DB server;
        /// <summary>
        /// Open session used by every read and write; it is null until OnCreateLocalDB succeeds and
        /// again after OnCloseLocalDB.
        /// </summary>
        public DB.AutoBox db;

        private LoginTable m_login = new LoginTable();
        private SettingTable m_setting = new SettingTable();
        private Dictionary<string, MTBundle> m_BundleDic = new Dictionary<string, MTBundle>();
        private Dictionary<string, NoticeInfo> m_NoticeDic = new Dictionary<string, NoticeInfo>();

        public bool OnCreateLocalDB()
        {
            // Opens database number 17 with the default table setup.
            return OnCreateLocalDB(17);
        }

        public void OnCloseLocalDB()
        {
            try
            {
                // Does nothing when no server exists or it is already closed; otherwise it
                // disposes the server and clears both fields so that OnTryCreateLocaldb will
                // reopen it.
                if (server == null)
                {
                    return;
                }
                if (server.IsClosed())
                {
                    return;
                }

                server.Dispose();
                server = null;
                db = null;
            }
            catch(Exception e)
            {
                UnityEngine.Debug.Log("close local db faile" + e.ToString());
            }
        }

        public void OnTryCreateLocaldb()
        {
            // Checks only db, so after a failed open every data call tries to open again.
            if (db == null)
            {
                OnCreateLocalDB();
            }
        }

        public bool OnCreateLocalDB(int dbIndex)
        {
            try
            {
                // Sets the root directory before the DB is constructed so the files live under
                // persistentDataPath.
                DB.Root(UnityEngine.Application.persistentDataPath);
                Xamarin_IL2CPP_MakeSureClassesAreLinked();
                server = new DB(dbIndex, string.Empty);             
                // Both mail tables use the compound key RoleID plus MailID, which is why the
                // delete methods pass both values.
                server.GetConfig().EnsureTable<RecvMailData>("t_common_mail", "RoleID", "MailID");
                server.GetConfig().EnsureTable<RecvMailData>("t_system_mail", "RoleID", "MailID");
                server.GetConfig().EnsureTable<LoginTable>("t_login", "ID");
                server.GetConfig().EnsureTable<SettingTable>("t_setting", "ID");
                server.GetConfig().EnsureTable<MTBundle>("t_bundle", "Name");
                server.GetConfig().EnsureTable<NoticeInfo>("t_notice", "name");

                // Every table must be ensured before Open; a null session or an exception returns
                // false.
                server.MinConfig();
                db = server.Open();
                if (db == null)
                {
                    return false;
                }
                return true;
            }
            catch(Exception e)
            {
                UnityEngine.Debug.Log(" create local db faile " + e.ToString());
            }
            return false;
        }

        //保存海量邮件
        public void onSaveCommonMail(RecvMailData data){
            OnTryCreateLocaldb();
            try
            {
                RecvMailData newData = data;
                db.Insert<RecvMailData>("t_common_mail", newData);
            }
            catch (Exception)
            {
            }
        }
        public void onSaveSystemMail(RecvMailData data)
        {
            OnTryCreateLocaldb();
            try
            {
                RecvMailData newData = data;
                db.Insert<RecvMailData>("t_system_mail", newData);
            }
            catch (Exception)
            {
            }
        }
        //刷新海量邮件
        public void onRefreshCommonMail(RecvMailData data)
        {
            OnTryCreateLocaldb();
            try
            {
                RecvMailData newData = data;
                db.Update<RecvMailData>("t_common_mail", newData);
            }
            catch (Exception)
            {
            }
        }

        public void onRefreshSystemMail(RecvMailData data)
        {
            OnTryCreateLocaldb();
            try
            {
                RecvMailData newData = data;
                db.Update<RecvMailData>("t_system_mail", newData);
            }
            catch (Exception)
            {
            }
        } 

        //删除海量邮件
        public void onDeleteCommonMail(UInt64 roleID,UInt64 mailID)
        {
            OnTryCreateLocaldb();
            try
            {
                // Deletes the row whose compound key matches both roleID and mailID.
                db.Delete("t_common_mail", roleID, mailID);
            }
            catch (Exception)
            {
            }
        }

        public void onDeleteSysteMail(UInt64 roleID, UInt64 mailID)
        {
            OnTryCreateLocaldb();
            try
            {
                db.Delete("t_system_mail", roleID, mailID);
            }
            catch (Exception)
            {
            }
        } 

        //查海量邮件
        public List<RecvMailData> queryCommonMail(UInt64 roleID)
        {
            OnTryCreateLocaldb();
            List<RecvMailData> backList = new List<RecvMailData>();
            try
            {
                // Returns every mail row whose RoleID matches; the list is empty when nothing
                // matches or the query fails.
                foreach (RecvMailData data in db.Select<RecvMailData>("from t_common_mail where RoleID=?", roleID))
                {
                    backList.Add(data);
                }
            }
            catch (Exception)
            {
            }
            return backList;
        }

        public List<RecvMailData> querySystemMail(UInt64 roleID)
        {
            OnTryCreateLocaldb();
            List<RecvMailData> backList = new List<RecvMailData>();
            try
            {
                foreach (RecvMailData data in db.Select<RecvMailData>("from t_system_mail where RoleID=?", roleID))
                {
                    backList.Add(data);
                }
            }
            catch (Exception)
            {
            }
            return backList;
        }     
      
        public void OnSaveLoginTable()
        {
            OnTryCreateLocaldb();
            try
            {
                LoginTable newData = m_login;
                // Replace writes m_login by its ID key, inserting a new row or overwriting an
                // existing one.
                db.Replace<LoginTable>("t_login", newData);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.Log(" execute t_login insert faile " + e.ToString());
            }
        }

        public void QueryLoginTable(){
            OnTryCreateLocaldb();
            try
            {
                // Loads only when exactly one login row exists, and only the row whose ID matches
                // the current m_login.ID, which is 0 on a fresh LoginTable; otherwise m_login is
                // left unchanged.
                if (db.SelectCount("from t_login") == 1)
                {
                    foreach (LoginTable data in db.Select<LoginTable>("from t_login where ID=?", m_login.ID))
                    {
                        m_login = data;
                    }
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.Log(" query t_login table faile " + e.ToString());
            }
        }

        public void OnSaveSettingTable()
        {
            OnTryCreateLocaldb();
            try
            {
                SettingTable newData = m_setting;
                db.Replace<SettingTable>("t_setting", newData);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.Log(" execute t_setting insert faile " + e.ToString());
            }
        }

        public void QuerySettingTable(ulong roleID)
        {
            OnTryCreateLocaldb();
            try
            {
                // The last matching row wins; when no row matches, m_setting keeps its previous
                // value.
                foreach (SettingTable data in db.Select<SettingTable>("from t_setting where ID=?", roleID))
                {
                    m_setting = data;
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.Log(" query t_setting table faile " + e.ToString());
            }
        }

        //bundle文件信息
        public void OnLoginBundlesTable()
        {
            OnTryCreateLocaldb();
            try
            {
                // Rebuilds the cache from scratch; a duplicate name makes Dictionary.Add throw,
                // which ends the load with only part of the rows cached.
                m_BundleDic.Clear();
                foreach (MTBundle data in db.Select<MTBundle>("from t_bundle"))
                {
                    if (data != null)
                    {
                        m_BundleDic.Add(data.Name, data);
                    }
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.Log(" query bundle table faile " + e.ToString());
            }
        }

        public void OnSaveBundlesTable(MTBundle data)
        {
            OnTryCreateLocaldb();
            // The cache is updated before the database write, so it holds the new bundle even if
            // Replace fails.
            if (m_BundleDic.ContainsKey(data.Name))
            {
                m_BundleDic[data.Name] = data;
            }
            else
            {
                m_BundleDic.Add(data.Name, data);
            }
            try
            {
                MTBundle newData = data;
                db.Replace<MTBundle>("t_bundle", newData);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.Log("replace t_bundle table faile " + e.ToString());
            }
        }

        //公告
        public void OnLoginNoticeTable()
        {
            // Uses db without OnTryCreateLocaldb; if the database is not open, the resulting
            // exception is caught and logged.
            try
            {
                m_NoticeDic.Clear();
                foreach (NoticeInfo data in db.Select<NoticeInfo>("from t_notice"))
                {
                    if (data != null)
                    {
                        m_NoticeDic.Add(data.name, data);
                    }
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.Log(" query bundle table faile " + e.ToString());
            }
        }

        public void OnSaveNoticeTable(NoticeInfo data)
        {
            // Like the bundle save, this updates the cache first and the database second, without
            // opening the database on demand.
            if (m_NoticeDic.ContainsKey(data.name))
            {
                m_NoticeDic[data.name] = data;
            }
            else
            {
                m_NoticeDic.Add(data.name, data);
            }
            try
            {
                NoticeInfo newData = data;
                db.Replace<NoticeInfo>("t_notice", newData);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.Log("replace notice table faile " + e.ToString());
            }
        }

        public NoticeInfo QueryNoticeTable(string noticeName)
        {
            // Reads only the cache filled by OnLoginNoticeTable and OnSaveNoticeTable, and returns
            // null for an unknown name.
            if (m_NoticeDic.ContainsKey(noticeName))
            {
                return m_NoticeDic[noticeName];
            }
            return null;
        }

        public MTBundle QueryBundlesTable(string bundleName)
        {
            if (m_BundleDic.ContainsKey(bundleName))
            {
                return m_BundleDic[bundleName];
            }
            return null;
        }

        private static void Xamarin_IL2CPP_MakeSureClassesAreLinked()
        {
            // Ticks is never zero at a real current time, so the body does not run; the body only
            // references these FileStream, File, string and Thread members in code.
            if (DateTime.Now.Ticks == 0)
            {
                new System.IO.FileStream(string.Empty, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                new System.IO.FileStream(string.Empty, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.ReadWrite, 1, false);
                System.IO.File.Delete(FileAccess.ReadWrite.ToString());
                System.IO.File.Exists(FileShare.ReadWrite.ToString());
                string.Intern(FileOptions.None.ToString());
                System.Threading.Thread.Sleep(FileMode.CreateNew.GetHashCode());
            }
        }


        public SettingTable GetSetingTable()
        {
            // Returns the cached instance itself; edits to it are persisted by a later
            // OnSaveSettingTable call.
            return m_setting;
        }

        /// <summary>
        /// Returns the cached instance; OnSaveLoginTable writes its current field values.
        /// </summary>
        public LoginTable GetLoginTable(){
            return m_login;
        }
       
    };

    /// <summary>
    /// Settings row stored in t_setting under ID, which QuerySettingTable matches against a role
    /// ID. Toggles default to true, volumes to 1.0 and LanguageType to 1.
    /// </summary>
    public class SettingTable{

        public SettingTable()
        {

        }

        public UInt64 ID;

        public UInt64 RoomID;

        public Boolean Sound = true;

        public Boolean EffectSound = true;

        public Boolean Speak = true;

        public Boolean PaoMaDeng = true;

        public Boolean Shake = true;

        public Boolean MaskFriendApply = true;//屏蔽好友添加

        public String RoomType = string.Empty;

        public float MusicVolum = 1.0f; //MusicVolume

        public float SoundVolum = 1.0f; //SoundVolume

        public Int32 LanguageType = 1; //ChineseSimplified   1
    };
}
