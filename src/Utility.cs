/*
 * Static helpers that toggle and relayer GameObjects, test whether a point lies in a box, convert
 * between cameras, evaluate formulas through RPN, format numbers and read a device identifier.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;using System.Net.NetworkInformation;
public class Utility : MonoBehaviour
{


		public static bool IsActive (GameObject obj)
		{
				if (null == obj) {
						return false;
				}
		
				if (obj.activeSelf) {
						return true;
				} else {
						return false;
				}
		}
	

		public static void SetActive (GameObject obj, bool flag)
		{
				
				// SetActive is called only when activeSelf differs from flag, and a null obj is
				// ignored.
				if (null != obj && IsActive (obj) != flag) {
            
						obj.SetActive (flag);
						
			}
	}
	
	
	
	
	
	public static void SetRender(GameObject obj, bool flag)
    {
	      if(null == obj){
            return;
        }
        // This covers renderers on obj itself and on its active descendants, since
        // GetComponentsInChildren skips inactive ones by default.
        Renderer[] arr = obj.GetComponentsInChildren<Renderer>();
        for(int i = 0, max = arr.Length; i < max; i++){
            arr[i].enabled = flag;
        }
	}
	
	public static void SetLayerRecursively(Transform root, int layer)
	{
		// Only children are visited, so root keeps its own layer.
		foreach (Transform t in root)
		{
			t.gameObject.layer = layer;
			SetLayerRecursively(t,layer);
		}
		
	}
		
	public static bool IsInBoxByPoint(Vector3 orgi,Vector3 target,Vector3 scale)
	{
		// Scale is the full box size centred on orgi: with scale.x 2, a target 1 away on x is
		// inside and one 1.1 away is outside.
		if(Mathf.Abs(orgi.x-target.x)>scale.x*0.5f||Mathf.Abs(orgi.y-target.y)>scale.y*0.5f||Mathf.Abs(orgi.z-target.z)>scale.z*0.5f)
		{
			return false;
		}
		return true;
	}

	public static Vector3 MainCameraWorldToUiCameraWorld(Vector3 worldPos)
		{
				Vector3 pos = Camera.main.WorldToScreenPoint (worldPos);
				if (null != UICamera.currentCamera) {
						// Fixes the depth at 1 unit in front of the UI camera before unprojecting.
						pos.z = 1;
						pos = UICamera.currentCamera.ScreenToWorldPoint (pos);
						return pos;
				}
		
				return Vector3.zero;
		}
		
		public static Vector3 ScreenToWorld(Camera curCamera, Vector3 ScreenPos, float z)
		{
				// Screen points at depth 0.1 or less are pushed to depth z.
				if (ScreenPos.z <= 0.1f) {
						ScreenPos.z = z;
				}
		
				return curCamera.ScreenToWorldPoint (ScreenPos);
		}
	
	
	 private double value;
    public static double Eval(
       string expression
       , double param)
    {
        double result = 0;
        // "$a" is replaced by the text of param, so "$a*2" with 3 becomes "3*2"; if the parse
        // fails, 0 is returned.
        string exp = expression.Replace("$a", param.ToString());
        RPN rpn = new RPN();
        if (rpn.Parse(exp))
        {
            result = double.Parse(rpn.Evaluate().ToString());
        }
        return result;
    }


	 public static double Eval(
       string expression
       , double param1 , double param2)
    {
        double result = 0;
        string exp = expression.Replace("$a", param1.ToString());
		exp = exp.Replace("$b" , param2.ToString());
        RPN rpn = new RPN();
        if (rpn.Parse(exp))
        {
            result = double.Parse(rpn.Evaluate().ToString());
        }
        return result;
    }

		public static string GetCasinoMoney (long value)
		{
				// Prints grouped thousands, so 1234567 becomes "1,234,567" under a culture that
				// uses commas as separators.
				return value.ToString ("#,##0");
		}
	
		public static string GetCasinoMoney (int value)
		{
				return value.ToString ("#,##0");
		}
	
	
		public static string GetMacAddress ()
		{	
				string mac = string.Empty;
		
				NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces ();
				if (null != interfaces) {
						foreach (NetworkInterface ni in interfaces) {
								UnityEngine.Debug.Log (ni.Description);
								// Stops at an interface described as "en0"; otherwise the loop
								// keeps the first non-empty address it finds.
								if (ni.Description == "en0") {
										mac = ni.GetPhysicalAddress ().ToString ();
										break;
								} else {
										mac = ni.GetPhysicalAddress ().ToString ();
				
										if (mac != string.Empty) {
												break;
										}
								}
						}
				}
		
				// Falls back to PlatformTools' GetAndroidID when no interface gave an address.
				if (mac == string.Empty) {
						mac = PlatformTools.GetIns ().GetAndroidID ();
				}
		
				return mac;
		}

}
