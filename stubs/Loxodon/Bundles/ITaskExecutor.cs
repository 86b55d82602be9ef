// Working replacement for Loxodon Framework's task executor interface, through which the game
// runs its loading tasks.
namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// Runs loading tasks.
    /// </summary>
    public interface ITaskExecutor
    {
        void Execute(ITask task);
    }
}
