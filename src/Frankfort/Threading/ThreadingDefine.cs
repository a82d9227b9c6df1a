/*
 * Contracts for threaded work: a worker interface with execute and abort, delegates for
 * dispatching calls with or without an argument or return value, and events reporting finished
 * workloads, either whole or by an index range. The internal namespace holds per-item executor
 * signatures that can also take the item index and an extra argument.
 */
namespace Frankfort.Threading
{
    public interface IThreadWorkerObject
    {
        void ExecuteThreadedWork();

        void AbortThreadedWork();
    }

    public delegate void MultithreadedWorkloadComplete<T>(T[] workLoad);

    public delegate void MultithreadedWorkloadPackageComplete<T>(T[] workLoad, int firstIndex, int lastIndex);

    public delegate void ThreadDispatchDelegate();

    public delegate void ThreadDispatchDelegateArg(object arg);

    public delegate object ThreadDispatchDelegateArgReturn(object arg);

    public delegate object ThreadDispatchDelegateReturn();

    public delegate void ThreadPoolSchedulerEvent(IThreadWorkerObject[] finishedObjects);

    public delegate void ThreadedWorkCompleteEvent(IThreadWorkerObject finishedObject);
}

namespace Frankfort.Threading.Internal
{
    public delegate void ThreadWorkloadExecutorArgIndexed<T>(T workload, int workloadIndex, object extraArgument);

    public delegate void ThreadWorkloadExecutorArg<T>(T workload, object extraArgument);

    public delegate void ThreadWorkloadExecutorIndexed<T>(T workload, int workloadIndex);

    public delegate void ThreadWorkloadExecutor<T>(T workload);
}
