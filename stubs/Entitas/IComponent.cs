// Working replacement for Entitas (entity-component-system core): the component marker, written from the game's callers.
namespace Entitas
{
    /// <summary>
    /// Marks a class as a component that entities can carry. Components hold data only.
    /// </summary>
    public interface IComponent
    {
    }
}
