/// <summary>
/// MessageController 的监听函数.
/// </summary>
public delegate void ControllerHandler(Notification notify);

/// <summary>
/// CTimerData 计时结束时调用.
/// </summary>
public delegate void TimeFinishHandler(BaseObject obj);

/// <summary>
/// IAction 状态改变时调用.
/// </summary>
public delegate void ActionHandler(IAction sender, EnumActionState state);

/// <summary>
/// GameState 数据改变: 键, 新值, 旧值, 操作.
/// </summary>
public delegate void DataChangedHandler(string Key, object Value, object OldValue, EnumOperation operation);
