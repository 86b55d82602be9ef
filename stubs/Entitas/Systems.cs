// Working replacement for Entitas (entity-component-system core): system interfaces, reactive systems, Systems and Feature, written from the game's callers.
using System.Collections.Generic;

namespace Entitas
{
    /// <summary>
    /// Marks a system that Systems can hold.
    /// </summary>
    public interface ISystem
    {
    }

    /// <summary>
    /// Runs once when its Systems is initialized.
    /// </summary>
    public interface IInitializeSystem : ISystem
    {
        void Initialize();
    }

    /// <summary>
    /// Runs on every Execute of its Systems.
    /// </summary>
    public interface IExecuteSystem : ISystem
    {
        void Execute();
    }

    /// <summary>
    /// Runs on every Cleanup of its Systems, after Execute.
    /// </summary>
    public interface ICleanupSystem : ISystem
    {
        void Cleanup();
    }

    /// <summary>
    /// Runs once when its Systems is torn down.
    /// </summary>
    public interface ITearDownSystem : ISystem
    {
        void TearDown();
    }

    /// <summary>
    /// An execute system driven by a collector, which can be switched off and emptied.
    /// </summary>
    public interface IReactiveSystem : IExecuteSystem
    {
        void Activate();
        void Deactivate();
        void Clear();
    }

    /// <summary>
    /// Collects entities through the trigger's collector and hands those that pass Filter to
    /// Execute(List) once per Execute call. The entities are retained while collected and during
    /// Execute, so a destroyed entity is still safe to read (check isEnabled in Filter).
    /// </summary>
    public abstract class ReactiveSystem<TEntity> : IReactiveSystem where TEntity : class, IEntity
    {
        readonly ICollector<TEntity> _collector;
        readonly List<TEntity> _buffer = new List<TEntity>();
        string _toStringCache;

        protected ReactiveSystem(IContext<TEntity> context)
        {
            _collector = GetTrigger(context);
        }

        protected ReactiveSystem(ICollector<TEntity> collector)
        {
            _collector = collector;
        }

        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);
        protected abstract bool Filter(TEntity entity);
        protected abstract void Execute(List<TEntity> entities);

        public void Activate()
        {
            _collector.Activate();
        }

        /// <summary>
        /// Stops collecting and drops what was collected.
        /// </summary>
        public void Deactivate()
        {
            _collector.Deactivate();
        }

        /// <summary>
        /// Drops what was collected and keeps collecting.
        /// </summary>
        public void Clear()
        {
            _collector.ClearCollectedEntities();
        }

        public void Execute()
        {
            if (_collector.count == 0)
            {
                return;
            }
            foreach (var entity in _collector.collectedEntities)
            {
                if (Filter(entity))
                {
                    entity.Retain(this);
                    _buffer.Add(entity);
                }
            }
            _collector.ClearCollectedEntities();
            if (_buffer.Count == 0)
            {
                return;
            }
            try
            {
                Execute(_buffer);
            }
            finally
            {
                for (int i = 0; i < _buffer.Count; i++)
                {
                    _buffer[i].Release(this);
                }
                _buffer.Clear();
            }
        }

        public override string ToString()
        {
            if (_toStringCache == null)
            {
                _toStringCache = "ReactiveSystem(" + GetType().Name + ")";
            }
            return _toStringCache;
        }
    }

    /// <summary>
    /// An ordered list of systems, itself a system: each phase runs the systems of that kind in
    /// the order they were added.
    /// </summary>
    public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem, ITearDownSystem
    {
        protected readonly List<IInitializeSystem> _initializeSystems = new List<IInitializeSystem>();
        protected readonly List<IExecuteSystem> _executeSystems = new List<IExecuteSystem>();
        protected readonly List<ICleanupSystem> _cleanupSystems = new List<ICleanupSystem>();
        protected readonly List<ITearDownSystem> _tearDownSystems = new List<ITearDownSystem>();

        public virtual Systems Add(ISystem system)
        {
            var initializeSystem = system as IInitializeSystem;
            if (initializeSystem != null)
            {
                _initializeSystems.Add(initializeSystem);
            }
            var executeSystem = system as IExecuteSystem;
            if (executeSystem != null)
            {
                _executeSystems.Add(executeSystem);
            }
            var cleanupSystem = system as ICleanupSystem;
            if (cleanupSystem != null)
            {
                _cleanupSystems.Add(cleanupSystem);
            }
            var tearDownSystem = system as ITearDownSystem;
            if (tearDownSystem != null)
            {
                _tearDownSystems.Add(tearDownSystem);
            }
            return this;
        }

        /// <summary>
        /// Adds several systems in the given order.
        /// </summary>
        public Systems Add(params ISystem[] systems)
        {
            foreach (var system in systems)
            {
                Add(system);
            }
            return this;
        }

        public virtual void Initialize()
        {
            for (int i = 0; i < _initializeSystems.Count; i++)
            {
                _initializeSystems[i].Initialize();
            }
        }

        public virtual void Execute()
        {
            for (int i = 0; i < _executeSystems.Count; i++)
            {
                _executeSystems[i].Execute();
            }
        }

        public virtual void Cleanup()
        {
            for (int i = 0; i < _cleanupSystems.Count; i++)
            {
                _cleanupSystems[i].Cleanup();
            }
        }

        public virtual void TearDown()
        {
            for (int i = 0; i < _tearDownSystems.Count; i++)
            {
                _tearDownSystems[i].TearDown();
            }
        }

        /// <summary>
        /// Activates every reactive system here and in nested Systems.
        /// </summary>
        public void ActivateReactiveSystems()
        {
            ForEachReactive(system => system.Activate());
        }

        /// <summary>
        /// Deactivates every reactive system here and in nested Systems; they stop collecting.
        /// </summary>
        public void DeactivateReactiveSystems()
        {
            ForEachReactive(system => system.Deactivate());
        }

        /// <summary>
        /// Empties the collectors of every reactive system here and in nested Systems.
        /// </summary>
        public void ClearReactiveSystems()
        {
            ForEachReactive(system => system.Clear());
        }

        /// <summary>
        /// Calls act on the execute systems in order, depth first: a system that is reactive
        /// gets the call, and a nested Systems is walked the same way.
        /// </summary>
        void ForEachReactive(System.Action<IReactiveSystem> act)
        {
            for (int i = 0; i < _executeSystems.Count; i++)
            {
                var system = _executeSystems[i];
                var reactiveSystem = system as IReactiveSystem;
                if (reactiveSystem != null)
                {
                    act(reactiveSystem);
                }
                var nested = system as Systems;
                if (nested != null)
                {
                    nested.ForEachReactive(act);
                }
            }
        }
    }
}
