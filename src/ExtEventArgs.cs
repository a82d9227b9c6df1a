/*
 * Event arguments that carry a verb string and an arbitrary content object. Both can be set
 * through the constructor or later through the properties.
 */
using System;


public class ExtEventArgs : EventArgs
{
    #region 属性

    public object Content { set; get; }
    public string Verb { set; get; }
    #endregion
    
    /// <summary>
    /// 构造扩展事件
    /// </summary>
    /// <param name="verb">动作</param>
    /// <param name="content">携带数据</param>
    public ExtEventArgs(string verb, object content)
    {
        this.Content = content;
        this.Verb = verb;
    }

    public ExtEventArgs()
    {
    }
}
