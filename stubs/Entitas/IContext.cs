// Working replacement for Entitas (entity-component-system core): the context interfaces, written from the game's callers.
namespace Entitas
{
    public delegate void ContextEntityChanged(IContext context, IEntity entity);

    /// <summary>
    /// A context without its entity type: what code that handles every context needs.
    /// </summary>
    public interface IContext
    {
        event ContextEntityChanged OnEntityCreated;

        ContextInfo contextInfo { get; }

        void AddEntityIndex(IEntityIndex entityIndex);
        IEntityIndex GetEntityIndex(string name);
        void Reset();
    }

    /// <summary>
    /// Owns entities of one type, their groups and entity indices.
    /// </summary>
    public interface IContext<TEntity> : IContext where TEntity : class, IEntity
    {
        TEntity CreateEntity();
        TEntity[] GetEntities();
        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
    }

    /// <summary>
    /// A set of contexts (the game's Contexts and UnityContexts).
    /// </summary>
    public interface IContexts
    {
    }
}
