// Working replacement for Entitas (entity-component-system core): the extension methods again in the global namespace, written from the game's callers.
using Entitas;

/// <summary>
/// Many listener and reactive systems call CreateCollector, Added(), Removed(), AddedOrRemoved()
/// and GetEntities(matcher) without importing Entitas, so these forwarders make the extensions
/// visible everywhere. The global namespace is searched before imported namespaces, so a file
/// that does import Entitas binds to these as well, without ambiguity.
/// </summary>
public static class EntitasGlobalExtensions
{
    public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher) where TEntity : class, IEntity
    {
        return CollectorContextExtension.CreateCollector(context, matcher);
    }

    public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, params TriggerOnEvent<TEntity>[] triggers) where TEntity : class, IEntity
    {
        return CollectorContextExtension.CreateCollector(context, triggers);
    }

    public static TriggerOnEvent<TEntity> Added<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
    {
        return TriggerOnEventMatcherExtension.Added(matcher);
    }

    public static TriggerOnEvent<TEntity> Removed<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
    {
        return TriggerOnEventMatcherExtension.Removed(matcher);
    }

    public static TriggerOnEvent<TEntity> AddedOrRemoved<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
    {
        return TriggerOnEventMatcherExtension.AddedOrRemoved(matcher);
    }

    public static TEntity[] GetEntities<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher) where TEntity : class, IEntity
    {
        return ContextExtension.GetEntities(context, matcher);
    }
}
