/*
 * Keeps one BaseObject module per string key, by default the type's full name from Type.ToString,
 * behind a lazily created shared instance. Registering adds IUpdate modules to Game.Instance's
 * update list, and removing takes them off it after calling Release.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

//数据管理器
public class ModuleManager
{
    private Dictionary<string, BaseObject> dicData;
    static public ModuleManager Instance
    {
        get
        {
            // Created on first access; the public constructor still allows separate instances,
            // each with its own dictionary.
            if (instance == null)
            {
                instance = new ModuleManager();
            }
            return instance;
        }
    }
    static ModuleManager instance;
    public ModuleManager()
    {
        this.dicData = new Dictionary<string, BaseObject>();
    }
    
    //获取一个实例
    public T GetModule<T>() where T : BaseObject
    {
        Type t = typeof(T);
        if (dicData.ContainsKey(t.ToString()))
        {
            // A module stored under a different key, for example through the string overload, is
            // not found here, and an entry whose type is not T yields null through the as cast.
            return dicData[t.ToString()] as T;
        }
        return null;
    }

    //获取一个实例
    public BaseObject GetModule(string key)
    {
        if (dicData.ContainsKey(key))
        {
            return dicData[key];
        }
        return null;
    }
    //注册一个模块
    public void RegisterModule(BaseObject obj)
    {
        Type t = obj.GetType();
        string key = t.ToString();
        this.RegisterModule(key, obj);
    }
    //注册一个模块
    public void RegisterModule(string key, BaseObject obj)
    {
        // A duplicate key keeps the module already stored, yet the passed object is still
        // registered for updates if it is IUpdate.
        if (!dicData.ContainsKey(key))
        {
            dicData.Add(key, obj);
        }
        //是IUpdate的话 
        if (obj is IUpdate)
        {
            Game.Instance.RegisterUpdateObject(obj as IUpdate);
        }
    }
    //注释一个模块
    public void UnRegisterModule(string key)
    {
        if (dicData.ContainsKey(key))
        {
            BaseObject obj = dicData[key];
            // Release runs before the update list and the dictionary entry are cleared; an unknown
            // key does nothing.
            obj.Release();
            if (obj is IUpdate)
            {
                Game.Instance.UnRegisterUpdateObject(obj as IUpdate);
            }
            dicData.Remove(key);
        }
    }
    //注释一个模块
    public void UnRegisterModule(BaseObject obj)
    {
        Type t = obj.GetType();
        string key = t.ToString();
        this.UnRegisterModule(key);
    }
}
