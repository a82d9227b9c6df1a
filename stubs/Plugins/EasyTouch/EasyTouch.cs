// Stands in for EasyTouch (HedgehogTeam.EasyTouch), the touch-gesture library: the gesture events
// the project subscribes to and the switch it turns. No touch screen drives it here, so the events
// are raised only by Raise or Tap, which a test calls in place of a finger.
namespace HedgehogTeam.EasyTouch
{
    public class Gesture
    {
    }

    public class EasyTouch
    {
        public delegate void TouchStartHandler(Gesture gesture);
        public delegate void TouchDownHandler(Gesture gesture);
        public delegate void TouchUpHandler(Gesture gesture);
        public delegate void LongTapStartHandler(Gesture gesture);
        public delegate void LongTapHandler(Gesture gesture);
        public delegate void LongTapEndHandler(Gesture gesture);
        public delegate void DragStartHandler(Gesture gesture);
        public delegate void DragHandler(Gesture gesture);
        public delegate void DragEndHandler(Gesture gesture);
        public delegate void SwipeHandler(Gesture gesture);
        public delegate void SwipeEndHandler(Gesture gesture);
        public delegate void Drag2FingersHandler(Gesture gesture);
        public delegate void DragEnd2FingersHandler(Gesture gesture);

        public static event TouchStartHandler On_TouchStart;
        public static event TouchDownHandler On_TouchDown;
        public static event TouchUpHandler On_TouchUp;
        public static event DragStartHandler On_DragStart;
        public static event DragHandler On_Drag;
        public static event DragEndHandler On_DragEnd;
        public static event SwipeHandler On_Swipe;
        public static event SwipeEndHandler On_SwipeEnd;

        static bool s_Enabled = true;

        public static void SetEnabled(bool enable) { s_Enabled = enable; }

        /// <summary>Stand-in only: a finger's tap on the object, as UICamera.Notify is a click: the object is the one
        /// under the finger (UICamera.Raycast hits its collider) while the touch starts, is down and comes up.</summary>
        public static void Tap(UnityEngine.GameObject go)
        {
            UICamera.hoveredObject = go;
            foreach (string e in new[] { "On_TouchStart", "On_TouchDown", "On_TouchUp" }) Raise(e, new Gesture());
            UICamera.hoveredObject = null;
        }

        /// <summary>Raises the event of that name ("On_TouchStart", ...) while touch is enabled.</summary>
        public static void Raise(string eventName, Gesture gesture)
        {
            if (!s_Enabled) return;
            switch (eventName)
            {
                case "On_TouchStart": if (On_TouchStart != null) On_TouchStart(gesture); break;
                case "On_TouchDown": if (On_TouchDown != null) On_TouchDown(gesture); break;
                case "On_TouchUp": if (On_TouchUp != null) On_TouchUp(gesture); break;
                case "On_DragStart": if (On_DragStart != null) On_DragStart(gesture); break;
                case "On_Drag": if (On_Drag != null) On_Drag(gesture); break;
                case "On_DragEnd": if (On_DragEnd != null) On_DragEnd(gesture); break;
                case "On_Swipe": if (On_Swipe != null) On_Swipe(gesture); break;
                case "On_SwipeEnd": if (On_SwipeEnd != null) On_SwipeEnd(gesture); break;
            }
        }
    }
}
