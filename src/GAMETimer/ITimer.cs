/*
 * A timer object implements one method that receives the elapsed delta time on each call.
 */
namespace GAMETimer
{
    public interface ITimer
    {
        void TimerUpdate(float deltatime);
    }
}
