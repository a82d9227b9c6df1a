/*
 * Bridges Unity C# code to the Android activity and adds a standalone distance helper. On Android,
 * the private constructor uses UnityPlayer's static "currentActivity" field and stores the result
 * in javaObject, and each public method then calls a Java method of the same or similar name on
 * that object. Off Android, javaObject stays null, so the methods return fixed defaults, fall back
 * to Utility.GetMacAddress, log through GameDebug.Log, or quit the application. Getters return a
 * default when javaObject is null, while most action methods call init() again before calling.
 * Many calls sit in try/catch blocks that log the exception and swallow it. GetDistance and rad
 * are static and do not use the Java bridge.
 */
using UnityEngine;
using System.Net.Sockets;


public class PlatformTools
{
	/// <summary>
	/// Both fields are set only by init(); javaObject is the activity that receives every Java call
	/// in this class.
	/// </summary>
	AndroidJavaClass javaClass;
    AndroidJavaObject javaObject;

	/// <summary>
	/// Earth radius in kilometres, so GetDistance returns kilometres.
	/// </summary>
	private const double EARTH_RADIUS = 6378.137;

    /// <summary>
    /// Private, so the only instance comes from GetIns; binding to Java happens only on Android.
    /// </summary>
    private PlatformTools()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            init();
        }
    }

    private static PlatformTools instance = null;

    /// <summary>
    /// Lazily creates the one shared instance on the first call, and every later call returns that
    /// same object.
    /// </summary>
    public static PlatformTools GetIns()
    {
        if (instance == null)
        {
            instance = new PlatformTools();
        }

        return instance;
    }

    private void init()
    {
        javaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        javaObject = javaClass.GetStatic<AndroidJavaObject>("currentActivity");
    }

	/// <summary>
	/// 获得android设备唯一码
	/// </summary>
	/// <returns>The mac address.</returns>
	public string GetMacAddress()
	{
		string value = string.Empty;

		try {
			if (Application.platform == RuntimePlatform.Android) {
				if (javaObject == null) {
					return value;
				}
				
				// Prefers the Java GetUUID result; a null or empty string falls back to the MAC
				// address.
				value = javaObject.Call<string> ("GetUUID");
				if (string.IsNullOrEmpty(value))
				{
					value = Utility.GetMacAddress();
				}
			}
			else
			{
				value = Utility.GetMacAddress();
			}

			// Normal exit; the final return is reached only after an exception and yields whatever
			// value held at that point.
			return value;
		} catch (System.Exception e) {
            GameDebug.Log (" GetMacAddress : " + e.ToString());
		}
		
		return value;
	}
	/// <summary>
	/// 获得android设备ID
	/// </summary>
	/// <returns>The android ID.</returns>
	public string GetAndroidID()
	{
		string value = string.Empty;
		try {
			if (Application.platform == RuntimePlatform.Android) {
				
				if (javaObject == null) {
					return value;
				}
				value = javaObject.Call<string> ("GetDevId");
			}
            else
            {
                // Off Android this returns the same string as GetMacAddress, so both identifiers
                // match in the editor.
                value = Utility.GetMacAddress();
            }
		} catch (System.Exception e) {
            GameDebug.Log(" android id error" + e.ToString());
		}
		return value;
	}


	/// <summary>
	/// 获得android设备ip
	/// </summary>
	/// <returns>The android IP.</returns>
	public string GetIP()
	{
		string value = string.Empty;
		// No try/catch here, so an exception from the Java call reaches the caller; off Android it
		// returns the loopback address.
		if (Application.platform == RuntimePlatform.Android) {
			
			if (javaObject == null) {
				return value;
			}
			
			value = javaObject.Call<string>("GetIP");
			
		} else {
			value = "127.0.0.1";
		}
		return value;
	}

	/// <summary>
	/// 获得安卓设备手机信息
	/// </summary>
	/// <returns>The android phone.</returns>
	public string GetPhone()
	{
		// There is no platform check; off Android this relies on javaObject having stayed null.
		if (javaObject == null) {
			return string.Empty;
		}
		
		return javaObject.Call<string>("getPhoneInfo");
	}
	
	/// <summary>
	/// 获得设备屏幕宽度
	/// </summary>
	/// <returns>The width of the phone.</returns>
	public int GetPhoneWidth()
	{
		try {
			if (javaObject == null) {
				// 1280 by 720 is the fallback size when there is no activity or the Java call
				// throws.
				return 1280;
			}
			
			return javaObject.Call<int>("getPhoneWidth");
		} catch (System.Exception) {
			return 1280;
		}
	}
	
	/// <summary>
	/// 获得设备屏幕高度
	/// </summary>
	/// <returns>The height of the phone.</returns>
	public int GetPhoneHeight()
	{
		try {
			if (javaObject == null) {
				return 720;
			}
			
			return javaObject.Call<int>("getPhoneHeight");
		} catch (System.Exception) {
			return 720;
		}
	}

	/// <summary>
	/// 获得应用版本名
	/// </summary>
	/// <returns></returns>
	public string GetAppVersion()
	{
		string value = string.Empty;
		
		if (Application.platform == RuntimePlatform.Android) {

			// Unlike the getters above, this retries init() when javaObject is null, instead of
			// returning the default.
			if (javaObject == null) {
                init();
			}

			value = javaObject.Call<string>("getVersionName");
		}

		return value;
	}
	/// <summary>
	/// 打开浏览器进入指定的网页
	/// </summary>
	/// <param name="Url">URL.</param>
	public void openUrl( string Url )
	{
		try {
			if (Application.platform == RuntimePlatform.Android) {
				// openUrl does not retry init(); with no activity it silently does nothing.
				if (javaObject != null) {
					javaObject.Call("OpenURL", Url);		
				}	
			}			
		} catch (System.Exception e) {
            GameDebug.Log ("exception = " + e.ToString());
		}
			 
	}

	/// <summary>
	/// 设置手机震动
	/// </summary>
	/// <param name="milliseconds">Milliseconds.</param>
	public void SetVibrate( long milliseconds)
	{
		try {
			if (Application.platform == RuntimePlatform.Android) {
				if (javaObject == null) {
                    init();
				}
				// The C# long is passed to Java as the vibration duration in milliseconds.
				javaObject.Call("Vibrate",milliseconds);
				
			} 
		} catch (System.Exception e) {
            GameDebug.Log ("exception = " + e.ToString());
		}
		
	}


	/// <summary>
	/// 弹出退出游戏对话框提示退出
	/// </summary>
	public void ShowExitAppDialog()
	{
		if (Application.platform == RuntimePlatform.Android) {
			if (javaObject == null) {
				init();
			}
			javaObject.Call("showExitAppDialog");
			
		} else {
			// Off Android there is no dialog; the application quits at once.
			Application.Quit();
			
		}
	}


    /// <summary>
    /// 支付宝支付
    /// </summary>
    /// <param name="name"></param>
    public void ZhiFuBaoPay(string name)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (null == javaObject)
            {
                init();
            }

            // The string is handed to Java unchanged; this method returns nothing to the caller.
            javaObject.Call("AliPay", name);
        }
        else
        {
            GameDebug.Log("失败");
        }
    }

    /// <summary>
    /// 微信支付
    /// </summary>
    /// <param name="paramaters"></param>
    public void WeChatPay(string paramaters)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (null == javaObject)
            {
                init();
            }

            javaObject.Call("doWXPay", paramaters);
        }
        else
        {
            GameDebug.Log("失败");
        }
    }


	public void CopyTextToClipboard(string input)
	{
		if (Application.platform == RuntimePlatform.Android) {
            try
            {
                if (null == javaObject)
                {
                    init();
                }
                // The returned string is discarded, and any exception is swallowed without
                // logging.
                javaObject.Call<string>("copyTextToClipboard", input);
            }
            catch (System.Exception)
            {
            }
		}
        else
        {
            GameDebug.Log("失败");
        }
	}

	public void PhonePhoto()
	{
		try {
			if (Application.platform == RuntimePlatform.Android) {
				if (null == javaObject)
				{
                    init();
				}

				javaObject.Call("TakePickChoose");
			}else {
                GameDebug.Log("失败");
			}
		}
		catch (System.Exception e){
            GameDebug.Log(" exception = " + e.ToString());
		}
	}

	public void PhoneCamera()
	{
		try {
			if (Application.platform == RuntimePlatform.Android) {
				if (null == javaObject)
				{
					init();
				}
				
				// Calls TakePhotoChoose with the argument "takePhoto", whereas PhonePhoto calls
				// TakePickChoose with no argument.
				javaObject.Call("TakePhotoChoose", "takePhoto");
			}else {
                GameDebug.Log("失败");
			}
		}
		catch (System.Exception e){
            GameDebug.Log(" exception = " + e.ToString());
		}
	}

	public void GetAndroidParamters()
	{

		try {
			if (Application.platform == RuntimePlatform.Android) {
				
				if (null == javaObject)
				{
					init();
				}
				
				javaObject.Call("GetOpenAppParamters");
			}else {
                GameDebug.Log("失败");
			}
		}
		catch (System.Exception e){
            GameDebug.Log(" exception = " + e.ToString());
		}
	}


	public string GetPrivateKey(string url)
	{
		try {
			if (Application.platform == RuntimePlatform.Android) {
				if (null == javaObject)
				{
					init();
				}

				// Returns the Java result; off Android or after an exception, the method returns
				// null.
				return javaObject.Call<string> ("GetCheckImageResult", url);
			}else {
                GameDebug.Log("失败");
			}
		}
		catch (System.Exception e){
            GameDebug.Log(" exception = " + e.ToString());
		}
		return null;
	}

	// 电量广播相关
	public void StartReceiveBatteryBroadcast()
	{
		// The message is logged before the platform check, so it appears on every platform.
		GameDebug.Log ("开始接收安卓设备的电量广播");
		
		try {
			if (Application.platform == RuntimePlatform.Android) {
				
				if (null == javaObject)
				{
					init();
				}
				
				javaObject.Call("StartReceiveBatteryBroadcast");
			}
		}
		catch (System.Exception e){
            GameDebug.Log(" exception = " + e.ToString());
		}
	}

	public void StopReceiveBatteryBroadcast()
	{
		GameDebug.Log ("停止接收安卓设备的电量广播");
		
		try {
			if (Application.platform == RuntimePlatform.Android) {
				
				if (null == javaObject)
				{
					init();
				}
				
				javaObject.Call("StopReceiveBatteryBroadcast");
			}
		}
		catch (System.Exception e){
            GameDebug.Log(" exception = " + e.ToString());
		}
	}

    /// <summary>
    /// 计算两地之间距离
    /// </summary>
    /// <param name="lat1"></param>
    /// <param name="lng1"></param>
    /// <param name="lat2"></param>
    /// <param name="lng2"></param>
    /// <returns></returns>
    public static double GetDistance(double lat1, double lng1, double lat2, double lng2)
    {
        // Haversine formula: 2·asin(√(sin²(Δlat/2)+cos lat1·cos lat2·sin²(Δlng/2))) times the
        // radius. For (0,0) to (0,1), b≈0.0174533 rad, the angle is ≈0.0174533, and ×6378.137
        // gives ≈111.3195 km.
        double radLat1 = rad(lat1);
        double radLat2 = rad(lat2);
        double a = radLat1 - radLat2;
        double b = rad(lng1) - rad(lng2);
        double result = 2 * System.Math.Asin(System.Math.Sqrt(System.Math.Pow(System.Math.Sin(a / 2), 2) + System.Math.Cos(radLat1) * System.Math.Cos(radLat2) * System.Math.Pow(System.Math.Sin(b / 2), 2)));
        result = result * EARTH_RADIUS;
        // Rounds to four decimal places, which is 0.1 m; for example, 111.31949 becomes 111.3195.
        result = System.Math.Round(result * 10000) / 10000;
        return result;
    }

    private static double rad(double d)
    {
        // Converts degrees to radians; for example, 180 becomes π and 90 becomes π/2.
        return d * System.Math.PI / 180.0;
    }
}
