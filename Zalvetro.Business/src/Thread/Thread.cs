/*
 * Declares task lifecycle states, plus delegate types for task event callbacks and variadic task
 * bodies.
 */
namespace Zalvetro.Business.Thread
{
    public enum TaskStatus
    {
        Stopped,
        Aborted,
        ThrowErrorStoped,
        Running,
        CancelPending,
        AbortPending
    }

    public delegate void TaskEventHandler(object sender, TaskEventArgs e);

    /// <summary>
    /// Arguments arrive as one object array, and the result is untyped.
    /// </summary>
    public delegate object TaskDelegate(params object[] args);
}
