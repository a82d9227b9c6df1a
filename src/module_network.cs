/*
 * Plain data holders for server endpoints: ServerList groups host and port entries, both kept as
 * strings, together with a name, version, state and notice text.
 */
using System.Net.Sockets;

using System.Collections.Generic;

using System.Xml.Serialization;
using UnityEngine;
using Net;

public class ServerInfo
{
    public string host;
    public string port;

    public ServerInfo()
    {

    }
}

public class ServerList
{
    public string serverName;
    public string serverVersion;
    public string serverState;
    public string showNotify;
    public List<ServerInfo> list = new List<ServerInfo>();
    public ServerList()
    {

    }
}
