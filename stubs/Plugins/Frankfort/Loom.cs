// Stands in for the rest of Frankfort threading (its Loom) next to the piece in
// src/Frankfort: the thread starter that the project calls. Global, as
// MainCameraFunction names it without a namespace.
using System.Threading;

public static class Loom
{
    public static Thread StartSingleThread(ThreadStart targetMethod, ThreadPriority priority = ThreadPriority.Normal, bool runInBackground = false)
    {
        Thread thread = new Thread(targetMethod);
        thread.Priority = priority;
        thread.IsBackground = runInBackground;
        thread.Start();
        return thread;
    }
}
