// Working replacement for Entitas (entity-component-system core): the entity interface and its events, written from the game's callers.
namespace Entitas
{
    public delegate void EntityComponentChanged(IEntity entity, int index, IComponent component);
    public delegate void EntityComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent);
    public delegate void EntityEvent(IEntity entity);

    /// <summary>
    /// An entity: a numbered set of component slots, owned by one context.
    /// </summary>
    public interface IEntity
    {
        event EntityComponentChanged OnComponentAdded;
        event EntityComponentChanged OnComponentRemoved;
        event EntityComponentReplaced OnComponentReplaced;
        event EntityEvent OnEntityReleased;
        event EntityEvent OnDestroyEntity;

        int creationIndex { get; }
        bool isEnabled { get; }
        int retainCount { get; }

        void AddComponent(int index, IComponent component);
        void RemoveComponent(int index);
        void ReplaceComponent(int index, IComponent component);
        IComponent GetComponent(int index);
        IComponent[] GetComponents();
        bool HasComponent(int index);
        bool HasComponents(int[] indices);
        bool HasAnyComponent(int[] indices);
        T CreateComponent<T>(int index) where T : new();
        IComponent CreateComponent(int index, System.Type type);

        void Retain(object owner);
        void Release(object owner);
        void Destroy();
    }
}
