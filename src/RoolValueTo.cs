/*
 * Animates a UILabel's number from a start value to an end value over a given time, adding rate
 * times elapsed time each frame and destroying the component once time runs out.
 */
using UnityEngine;

public class RoolValueTo:MonoBehaviour
{
    float startTime;
    float endtime;
    float rate;//每秒变化率
    float value;

    UILabel lbl;
    static RoolValueTo r;
    void Awake()
    {
        // AddComponent runs Awake at once, so StartRool can set up the new instance through r
        // right after adding it.
        r = this;
    }
    void Update()
    {
        if (startTime <= endtime)
        {
            // The last frame is clamped to the remaining time, so the total added equals endValue
            // - startValue; 0 to 100 over 2 seconds adds 50 per second.
            value += Mathf.Min(Time.deltaTime, endtime - startTime) * rate;
            lbl.text = ((int)value).ToString();
            startTime += Time.deltaTime;
        }
        else
        {
            GameObject.Destroy(this);
        }

    }
    public static void StartRool(UILabel label, int startValue, int endValue, float time)
    {
        label.gameObject.AddComponent<RoolValueTo>();
        r.lbl = label;
        r.endtime = time;
        r.value = startValue;
        r.rate = (float)(endValue - startValue) / time;
    }


}
