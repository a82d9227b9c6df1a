/*
 * String-keyed store for game-wide values, backed by a private dictionary. Every add, update,
 * remove and clear raises GameStateDataChanged with the key, the new and old values and the
 * operation. The IGameState StateChanged event is forwarded to the BaseObject StateChanged event,
 * which is the event Game listens to for Ready.
 */
using System.Collections.Generic;

public class GameState : BaseObject, IGameState, ILoad
{
    private Dictionary<string, object> dicData = new Dictionary<string, object>();

    public GameState()
    {

    }

    #region IGameState Interface

    public event DataChangedHandler GameStateDataChanged;

    public object this[string Key]
    {
        get
        {
            // Throws KeyNotFoundException for an unknown key; GetCustomValue returns a default
            // instead.
            return this.dicData[Key];
        }
        set
        {
            EnumOperation operate;
            object oldValue = null;
            // A new key reports Add with a null old value; an existing key reports Update with the
            // previous value.
            if (!this.dicData.ContainsKey(Key))
            {
                //添加 
                operate = EnumOperation.Add;
                this.dicData.Add(Key, value);
            }
            else
            {
                //修改
                operate = EnumOperation.Update;
                oldValue = this.dicData[Key];
                this.dicData[Key] = value;
            }
            if (this.GameStateDataChanged != null)
            {
                this.GameStateDataChanged(Key, value, oldValue, operate);
            }
        }
    }

    public void Clear()
    {
        this.dicData.Clear();

        if (this.GameStateDataChanged != null)
        {
            // Clear reports an empty key and null values.
            this.GameStateDataChanged(string.Empty, null, null, EnumOperation.Clear);
        }
    }

    public object GetCustomValue(string Key, object DefaultValue)
    {
        if (!this.dicData.ContainsKey(Key))
        {
            return DefaultValue;
        }
        return this.dicData[Key];
    }

    public bool Remove(string Key)
    {
        // Returns true when the key was already absent; the Remove notification is raised in
        // either case.
        bool bReturnResult = true;
        if (this.dicData.ContainsKey(Key))
        {
            bReturnResult = this.dicData.Remove(Key);
        }
        if (this.GameStateDataChanged != null)
        {
            this.GameStateDataChanged(Key, null, null, EnumOperation.Remove);
        }
        return bReturnResult;
    }
    #endregion IGameState Interface

    #region ILoad Interface

    /// <summary>
    /// Explicit implementation, so subscribers added through IGameState land on the inherited
    /// StateChanged event.
    /// </summary>
    event StateChangedHandler IGameState.StateChanged
    {
        add { this.StateChanged += value; }
        remove { this.StateChanged -= value; }
    }

    protected override void OnLoad()
    {
        base.OnLoad();
    }
    #endregion ILoad Interface
}
