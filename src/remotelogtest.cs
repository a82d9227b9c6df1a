using UnityEngine;

public class RemoteLogTest : MonoBehaviour
{

	// Use this for initialization
    void Start()
    {
        // Host and port are fixed; remote logging starts as soon as this component starts.
        RemoteLog.Instance.Start("192.168.1.107",2010);
	}
	
}
