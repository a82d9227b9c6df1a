/*
 * Sends every Unity log message as one UDP datagram to the "host:port" address read from
 * LONGCARD_REMOTELOG. Start connects the socket and subscribes OnLog to
 * Application.logMessageReceived. The datagram holds the log type and the message text, but not
 * the stack trace. Instance is created lazily on first access and then reused.
 */
using System;
using System.Net.Sockets;
using System.Text;
using UnityEngine;

/// <summary>
/// 远程日志: Start 之后每条日志以一个 UDP 包 (UTF-8 文本) 发出.
/// 地址取本机设置 LONGCARD_REMOTELOG ("主机:端口"), 不用代码里写的地址; 没有设置时不发送.
/// </summary>
public class RemoteLog
{
    private static RemoteLog mInstance;

    public static RemoteLog Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new RemoteLog();
            }
            return mInstance;
        }
    }

    private System.Net.Sockets.UdpClient mClient;

    public void Start(string host, int port)
    {
        string setting = Environment.GetEnvironmentVariable("LONGCARD_REMOTELOG");
        // LastIndexOf takes the last colon, so a host that itself contains colons keeps them. For
        // example, "loghost:9000" gives colon 7, host "loghost" and port 9000. A missing setting
        // gives -1.
        int colon = setting == null ? -1 : setting.LastIndexOf(':');
        // The first successful Start wins, and later calls return early. That keeps OnLog from
        // being subscribed twice and duplicating every packet.
        if (mClient != null || colon < 0)
        {
            return;
        }
        mClient = new System.Net.Sockets.UdpClient();
        mClient.Connect(setting.Substring(0, colon), int.Parse(setting.Substring(colon + 1)));
        Application.logMessageReceived += OnLog;
    }

    private void OnLog(string condition, string stackTrace, LogType type)
    {
        // A warning "hello" becomes the text "Warning: hello".
        byte[] data = Encoding.UTF8.GetBytes(type + ": " + condition);
        try
        {
            mClient.Send(data, data.Length);
        }
        catch (SocketException)
        {
            //没有人收日志时丢掉
        }
    }
}
