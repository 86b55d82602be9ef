// Working replacement for Entitas (entity-component-system core): the reference counter of entities (IAERC and UnsafeAERC, the one every generated context uses), written from the game's callers.
namespace Entitas
{
    /// <summary>
    /// Counts the owners that hold an entity (context, collectors, reactive systems). An entity is
    /// reused only after its count has dropped to zero.
    /// </summary>
    public interface IAERC
    {
        int retainCount { get; }
        void Retain(object owner);
        void Release(object owner);
    }

    /// <summary>
    /// Counts owners without remembering them: fast, but a double release goes unnoticed.
    /// </summary>
    public sealed class UnsafeAERC : IAERC
    {
        int count;

        public int retainCount { get { return count; } }

        public void Retain(object owner)
        {
            count += 1;
        }

        public void Release(object owner)
        {
            count -= 1;
        }
    }
}
