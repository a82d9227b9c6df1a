/*
 * Wraps Unity's Debug logging behind two gates: GameController.IsPrintDebugInfo must be true, and
 * the method's own level must be at or above logLevel. LogG, LogR and LogB differ only in color,
 * and each also forwards the text to DebugModule.SendLogMessage. SaveLog skips the
 * IsPrintDebugInfo check and instead appends to the DebugModule registered in ModuleManager.
 */
using UnityEngine;
using System;

public class GameDebug
{
	/// <summary>
	/// 日志系统的级别.
	/// </summary>
	public enum LogLevel
	{
		DEBUG = 00,			//调试
		INFO = 10,			//信息
		WORNING = 20,		//警告
		EXCEPTION = 30,	//异常
		ERROR = 40,			//错误
		NULL  = 50,         //取消日志
	}
	/// <summary>
	/// With the default NULL (50) every level test fails, so nothing is printed or saved until
	/// logLevel is lowered. For example, at WORNING (20) LogWarning and LogError print, while LogG
	/// does not, because 20 &lt;= 0 is false.
	/// </summary>
	public static GameDebug.LogLevel logLevel = LogLevel.NULL;

    //调试信息 绿色
	public static void Log(object message)
	{
		// Output is identical to LogG, including the green color and the forward to DebugModule.
		LogG(message);
	}
    //调试信息 绿色
	public static void LogG(object message)
    {
        if (!GameController.IsPrintDebugInfo )
        {
            return;
        }
        if (logLevel <= LogLevel.DEBUG)
        {
            DebugModule.SendLogMessage(message.ToString());
            // Each line is prefixed with the local time down to milliseconds, in year-month-day
            // hour:minute:second millisecond form followed by " == ", and wrapped in a rich-text
            // color tag.
            Debug.Log("<color=#00ff00ff>" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + " == " + message + "</color>");
        }
	}
    //调试信息 桃红
	public static void LogR(object message)
	{
        if (!GameController.IsPrintDebugInfo)
        {
            return;
        }
        if(logLevel <= LogLevel.DEBUG)
        {
            DebugModule.SendLogMessage(message.ToString());
            Debug.Log("<color=#ff00ffff>" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + " == " + message + "</color>");
        }
	}
    //调试信息 蓝色
	public static void LogB(object message)
	{
        if (!GameController.IsPrintDebugInfo)
        {
            return;
        }
        if (logLevel <= LogLevel.DEBUG)
        {
            DebugModule.SendLogMessage(message.ToString());
            Debug.Log("<color=#00f0ffff>" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + " == " + message + "</color>");
        }
	}
    //调试信息
	public static void Log(object message, UnityEngine.Object context)
    {
        if (!GameController.IsPrintDebugInfo)
        {
            return;
        }
        if (logLevel <= LogLevel.DEBUG)
        {
		     // Unlike the color variants, this overload sends nothing to DebugModule and adds no
		     // timestamp.
		     Debug.Log(message, context);
        }
	}



    //警告信息
	public static void LogWarning(object message)
	{
        if (!GameController.IsPrintDebugInfo)
        {
            return;
        }
        if (logLevel <= LogLevel.WORNING)
        {
		    Debug.LogWarning(message);
        }
	}
    //警告信息
	public static void LogWarning(object message, UnityEngine.Object context)
    {
        if (!GameController.IsPrintDebugInfo)
        {
            return;
        }
        if (logLevel <= LogLevel.WORNING)
        {
            Debug.LogWarning(message, context);
        }
	}
    //异常信息
	public static void LogException(Exception exception)
    {
        if (!GameController.IsPrintDebugInfo)
        {
            return;
        }
        if (logLevel <= LogLevel.EXCEPTION)
        {
            Debug.LogException(exception);
        }
	}
    //异常信息
	public static void LogException(Exception exception, UnityEngine.Object context)
    {
        if (!GameController.IsPrintDebugInfo)
        {
            return;
        }
        if (logLevel <= LogLevel.EXCEPTION)
        {
		    Debug.LogException(exception, context);
        }
	}
    //错误信息
	public static void LogError(object message)
    {
        if (!GameController.IsPrintDebugInfo)
        {
            return;
        }
        if (logLevel <= LogLevel.ERROR)
        {
		    Debug.LogError(message);
        }
	}
    //错误信息
    public static void LogError(object message, UnityEngine.Object context)
    {
        if (!GameController.IsPrintDebugInfo)
        {
            return;
        }
        if (logLevel <= LogLevel.ERROR)
        {
            Debug.LogError(message, context);
        }
    }

    //保存log
    public static void SaveLog(string message)
    {
        if (logLevel <= LogLevel.ERROR)
        {
            // GetModule returns null when no DebugModule is registered, so the next line throws
            // NullReferenceException unless one was registered first.
            DebugModule module = ModuleManager.Instance.GetModule<DebugModule>();
            module.DebugStringList.Add(message.ToString());
        }
    }
}
