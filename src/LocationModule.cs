/*
 * StartGPS turns on the device location service and a coroutine on Game waits for it, then reads
 * one fix, stops the service and builds the string sent through PlayerModule. The fix is compared
 * against PlayerData.SIGNATURE, so a player whose stored value already matches sends nothing, and
 * neither does a missing PlayerData.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 定位: 打开设备的定位服务, 取到位置后以 "经度$纬度" 作为 dynamic_msg 发给服务器 (UDM);
/// 同桌玩家的 OtherPlayerGUI_3 据此计算距离. 位置未变时不再发送.
/// </summary>
public class LocationModule : BaseObject
{
    public LocationModule()
    {
        AutoRegisterToModuleManager = true;
    }

    public void StartGPS()
    {
        Input.location.Start();
        Game.Instance.StartCoroutine(WaitGPS());
    }

    private IEnumerator WaitGPS()
    {
        // 定位服务最多等 20 秒.
        int wait = 20;
        // Polls once a second; if the service is not Running afterwards, whether it failed or
        // timed out, nothing is sent.
        while (Input.location.status == LocationServiceStatus.Initializing && wait > 0)
        {
            yield return new WaitForSeconds(1);
            --wait;
        }
        if (Input.location.status != LocationServiceStatus.Running)
        {
            yield break;
        }
        LocationInfo info = Input.location.lastData;
        Input.location.Stop();
        string location = info.longitude + "$" + info.latitude;
        PlayerData playerData = ModuleManager.Instance.GetModule<PlayerData>();
        if (playerData == null || playerData.SIGNATURE == location)
        {
            yield break;
        }
        ModuleManager.Instance.GetModule<PlayerModule>().SendChangeSigNature(location);
    }
}
