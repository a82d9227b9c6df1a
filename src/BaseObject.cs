/*
 * Runs a module lifecycle. Load moves the state from Initial to Loading and then, through OnLoad,
 * to Ready, and Release moves it to Disabled. A pending ModuleManager registration (mode 1) is
 * made on Load and undone on Release. Changes made through the State setter raise StateChanged and
 * then OnStateChange. Each instance also maps server IDs to locally assigned ints.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 
/// 注册、加载类
/// </summary>
public class BaseObject : 
	IInteract,
	ILoad
{
	#region 注册类

    //每个模块 id 管理分配
    //定义每个模块中的 BaseObject 模块都是独立的
    private Dictionary<UInt64, int> m_rKeyIDidc = new Dictionary<ulong, int>();
    /// <summary>
    /// This is incremented before use, so the first server ID gets 10001.
    /// </summary>
    private int m_KeyIDIndex = 10000;

    public List<CTimerData> TimeList = new List<CTimerData>();

    private void AddKeyIDIndex()
    {
        m_KeyIDIndex += 1;
    }
    private int GetKeyIDIndex()
    {
        return m_KeyIDIndex;
    }
    /// <summary>
    /// 获得本地创建的ID  (滚动 循序分配 ID)
    /// </summary>
    public int GetModuleID(UInt64 id)
    {
        // A known server ID returns its stored value, and an unseen one gets the next number.
        int moduleID = -1;

        if (m_rKeyIDidc.TryGetValue(id,out moduleID))
        {
            return moduleID;
        }
        AddKeyIDIndex();
        m_rKeyIDidc.Add(id,GetKeyIDIndex());

        return GetKeyIDIndex();
    }
    /// <summary>
    ///  获得服务器下发 ID
    /// </summary>
    public UInt64 GetServerID(int mID)
    {
        // Linear reverse lookup; with no match the default pair yields 0.
        UInt64 serverID = m_rKeyIDidc.FirstOrDefault(d => d.Value == mID).Key;

        return serverID;
    }

    public void DoTimeFinish(BaseObject obj, CTimerData rhs)
    {
        if (rhs != null)
        {
            // Null timers are ignored.
            rhs.DoTimeFlnish(obj);
        }
    }


    /// <summary>
    /// 依赖 RegisterModule 和 UnRegisterModule 方法实现
    /// </summary>
	protected int registerMode = 0;	//生效模式//0不生效，1只有在ModuleManager中有注册才生效，2强制注册自己

	public bool AutoRegisterToModuleManager
	{
		get	// mode 0不生效，1只有在ModuleManager中有注册才生效，2强制注册自己
		{
			return registerMode == 0 ? false : true;
		}
	    set 
		{
			// In mode 2 the setter is ignored, so the flag cannot drop a registered object.
			if (registerMode <= 1)
			{
				registerMode = value ? 1 : 0;
			}
		}
	}

	 public bool HasRegistered
	{
		get
		{
			return registerMode == 2 ? true : false;
		}
	}

	#endregion
	
	#region 状态加载类
	//状态
	private EnumObjectState state = EnumObjectState.Initial;


	public void Load()
	{
		// After Release the state is Disabled, so Load does nothing.
		if (State != EnumObjectState.Initial)
		{
			return;
		}
				
		State = EnumObjectState.Loading;
		
		if (registerMode == 1)
		{
			registerMode = 2;
			ModuleManager.Instance.RegisterModule(this);
		}
		OnLoad();
	}

	protected virtual void OnLoad()
	{		
		// Overrides that skip this base call must set Ready themselves.
		State = EnumObjectState.Ready;
	}
	 
	
	public void Release()
	{
        if (State != EnumObjectState.Disabled)
        {
			UIManager.GetInstance().CloseAllUI();

            // Bypasses the setter, so neither StateChanged nor OnStateChange is raised for
            // Disabled.
            state = EnumObjectState.Disabled;
            if (registerMode == 2)
            {
                ModuleManager.Instance.UnRegisterModule(this);
                registerMode = 1;
            }
            OnRelease();
        }
    }

	protected virtual void OnRelease()
	{
	}

	 public EnumObjectState State
	{
		get { return state; }
        protected set {
            // Assigning the current value raises no events.
            if (state == value)
                return;

            EnumObjectState oldValue = state;
            state = value;

            if (StateChanged != null)
            {
                StateChanged(this, this.state, oldValue);
            }
            OnStateChange(this.state, oldValue);
        }
    }
	 	 
	 public event StateChangedHandler StateChanged;	//状态切换

	 #endregion
	 
	protected virtual void OnStateChange(EnumObjectState newState, EnumObjectState oldState)
	{
	}

    ///实现IInteract接口
    public virtual object GetValue(string Key)
    {
        return null;
    }

	public virtual bool SetValue(string Key, object Value)
	{
		return false;
	}

	public virtual bool Hello(string Command, object Content)
	{
		return false;
	}
}
