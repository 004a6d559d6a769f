namespace Valravia.Task.Common
{
    /// <summary>
    /// A unit of work the service starts with OnStart and stops with OnStop.
    /// </summary>
    public interface ITask
    {
        void OnStart();

        void OnStop();
    }
}
