/*
 * Keeps three time tracks as singletons on the input context and uses the last one to step the
 * simulation in fixed ticks. Each frame, DeltaTime is summed and scaled by ClientTimeScale into
 * ClientDeltaTime, which is clamped to MaxClientDeltaTime and added to ClientTime. ClientDeltaTime
 * is then multiplied by SimulationTimeScale, which is rebuilt from SimulationTimeModifier
 * entities, into SimulationDeltaTime. That value feeds both SimulationTime and
 * RemainingSimulationTime. The tick system consumes RemainingSimulationTime one TimePerTick at a
 * time, executing and cleaning up the supplied systems per tick. The initialize systems must set
 * the singletons first, because the update systems read them without a has-check. The order of the
 * features in TimeFeature carries the data from one stage to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input {

    #region Client Time Systems
    public class InitializeClientTimeScaleSystem : IInitializeSystem {

        private InputContext context;

        public InitializeClientTimeScaleSystem(InputContext inputContext) {
            context = inputContext;
        }

        public void Initialize() {
            // A scale of 1 makes client time follow frame time exactly until something replaces
            // the scale.
            context.SetClientTimeScale(1f);
        }
    }

    public class InitializeClientTimeSystem : IInitializeSystem {

        private InputContext context;

        public InitializeClientTimeSystem(InputContext inputContext) {
            context = inputContext;
        }

        public void Initialize() {
            // ClientTime starts at 0 so UpdateClientTimeSystem has a value to add to on its first
            // run.
            context.SetClientTime(0);
            context.SetClientDeltaTime(0);
        }
    }

    public class InitializeMaxClientDeltaTimeSystem : IInitializeSystem {

        private InputContext context;
        private TickTimeConfig tickTimeConfig;

        public InitializeMaxClientDeltaTimeSystem(InputContext inputContext, TickTimeConfig tickTimeConfig) {
            context = inputContext;
            this.tickTimeConfig = tickTimeConfig;
        }

        public void Initialize() {
            // Copies the cap from config once. LimitClientDeltaTimeSystem reads it each time it
            // runs.
            context.SetMaxClientDeltaTime(tickTimeConfig.maxClientDeltaTime);
        }
    }

    public class LimitClientDeltaTimeSystem : ReactiveSystem<InputEntity> {

        private InputContext context;

        public LimitClientDeltaTimeSystem(InputContext inputContext) : base(inputContext) {
            context = inputContext;
        }
        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.ClientDeltaTime);
        }

        protected override bool Filter(InputEntity entity) {
            return entity.hasClientDeltaTime;
        }

        /// <summary>
        /// The collector holds entities, not values. Since this runs before UpdateClientTimeSystem
        /// and UpdateSimulationDeltaTimeSystem, they read the clamped value. With a max of 0.1, a
        /// 0.5 s frame counts as 0.1, so one long frame advances client and simulation time by at
        /// most the max.
        /// </summary>
        protected override void Execute(List<InputEntity> entities) {
            var max = context.maxClientDeltaTime.value;
            foreach(var entity in entities) {
                if(entity.clientDeltaTime.value > max) {
                    // The replace re-triggers this collector for the next run, but the value is
                    // then within the max, so nothing changes.
                    entity.ReplaceClientDeltaTime(max);
                }
            }
        }
    }

    public class UpdateClientDeltaTimeSystem : ReactiveSystem<InputEntity> {

        private InputContext context;

        public UpdateClientDeltaTimeSystem(InputContext inputContext) : base(inputContext) {
            context = inputContext;
        }
        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.DeltaTime);
        }

        protected override bool Filter(InputEntity entity) {
            return entity.hasDeltaTime;
        }

        /// <summary>
        /// Sums the DeltaTime of every collected entity, then applies the client scale. For
        /// example, 0.02 with scale 1 gives 0.02, and with scale 0.5 gives 0.01. The result goes
        /// into the context's single ClientDeltaTime.
        /// </summary>
        protected override void Execute(List<InputEntity> entities) {
            var totalDeltaTime = 0f;
            foreach(var e in entities) {
                totalDeltaTime += e.deltaTime.value;
            }
            totalDeltaTime *= context.clientTimeScale.value;
            context.ReplaceClientDeltaTime(totalDeltaTime);
        }
    }

    public class UpdateClientTimeSystem : ReactiveSystem<InputEntity> {
        private InputContext context;

        public UpdateClientTimeSystem(InputContext inputContext) : base(inputContext) {
            context = inputContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.ClientDeltaTime);
        }

        protected override bool Filter(InputEntity entity) {
            return entity.hasClientDeltaTime;
        }

        protected override void Execute(List<InputEntity> entities) {
            // Accumulates onto the running total, so ClientTime is the sum of all clamped client
            // deltas since initialization.
            var total = context.clientTime.value;
            foreach(var e in entities) {
                total += e.clientDeltaTime.value;
            }
            context.ReplaceClientTime(total);
        }
    }
    #endregion

    #region Simulation Tick Systems

    public class SetMaxTicksOnInitializeSystem : IInitializeSystem {

        InputContext context;
        TickTimeConfig tickTimeConfig;

        public SetMaxTicksOnInitializeSystem(InputContext inputContext, TickTimeConfig tickTimeConfig) {
            context = inputContext;
            this.tickTimeConfig = tickTimeConfig;
        }
        public void Initialize() {
            // The base per-frame tick cap. TickCoreSystemsByRemainingSimulationTime scales it by
            // the simulation time scale each frame.
            context.SetMaxTicksPerFrame(tickTimeConfig.maxTicks);
        }
    }

    public class SetTimePerTickOnInitializeSystem : IInitializeSystem {

        InputContext context;
        TickTimeConfig tickTimeConfig;

        public SetTimePerTickOnInitializeSystem(InputContext inputContext, TickTimeConfig tickTimeConfig) {
            context = inputContext;
            this.tickTimeConfig = tickTimeConfig;
        }
        public void Initialize() {
            // The fixed amount of simulation time each tick consumes.
            context.SetTimePerTick(tickTimeConfig.timePerTick);
        }
    }

    public class TickCoreSystemsByRemainingSimulationTime : ReactiveSystem<InputEntity> {
        private IExecuteSystem executeSystem;
        private ICleanupSystem cleanUpSystem;
        private InputContext context;

        /// <summary>
        /// The casts yield null for any interface the supplied system does not implement, which is
        /// why Execute checks each one before calling it.
        /// </summary>
        public TickCoreSystemsByRemainingSimulationTime(InputContext inputContext, ISystem systems) : base(inputContext) {
            context = inputContext;
            executeSystem = systems as IExecuteSystem;
            cleanUpSystem = systems as ICleanupSystem;
        }
        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.RemainingSimulationTime);
        }

        protected override bool Filter(InputEntity entity) {
            return entity.hasRemainingSimulationTime;
        }

        protected override void Execute(List<InputEntity> entities) {
            foreach(var remainingTimeEntity in entities) {
                // The cap grows with the simulation scale, so a faster simulation can run more
                // ticks per frame. With maxTicks 5, a scale of 2 gives 10, a scale of 0.5 gives
                // ceil(2.5) = 3, and a scale of 0 gives 0 ticks.
                var maxTicksThisFrame = (int)Math.Ceiling(context.maxTicksPerFrame.value * context.simulationTimeScale.value);
                var ticksThisFrame = 0;
                // With 0.35 remaining and 0.1 per tick, this runs three ticks and carries 0.05
                // into the next frame. If the cap stops the loop first, the leftover time stays
                // and adds to the next frame's remaining time.
                while(remainingTimeEntity.remainingSimulationTime.value >= context.timePerTick.value && ticksThisFrame < maxTicksThisFrame) {
                    remainingTimeEntity.ReplaceRemainingSimulationTime(remainingTimeEntity.remainingSimulationTime.value - context.timePerTick.value);
                    if(executeSystem != null) {
                        executeSystem.Execute();
                    }
                    if(cleanUpSystem != null) {
                        cleanUpSystem.Cleanup();
                    }
                    ticksThisFrame++;
                }
            }
            // The ReplaceRemainingSimulationTime calls inside the loop re-trigger this collector.
            // Clearing it stops the entity from being handled again on the next run without new
            // simulation delta.
            Clear();
        }
    }

    public class UpdateRemainingSimulationTimeSystem : ReactiveSystem<InputEntity> {

        private InputContext context;

        public UpdateRemainingSimulationTimeSystem(InputContext inputContext) : base(inputContext) {
            context = inputContext;
        }
        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.SimulationDeltaTime);
        }

        protected override bool Filter(InputEntity entity) {
            return entity.hasSimulationDeltaTime;
        }

        protected override void Execute(List<InputEntity> entities) {
            // Adds this frame's simulation delta to whatever is still unconsumed, starting from
            // the value set at initialization.
            var total = context.remainingSimulationTime.value;
            foreach(var e in entities) {
                total += e.simulationDeltaTime.value;
            }
            context.ReplaceRemainingSimulationTime(total);
        }
    }

    #endregion

    public class SimulationTickFeature : Feature
    {
        public SimulationTickFeature(InputContext inputContext, TickTimeConfig tickTimeConfig, ISystem tickSystems) {
            // Remaining time is updated before the tick system runs, so a frame's simulation delta
            // can be consumed in the same frame.
            this.Add(new InitializeRemainingSimulationTimeSystem(inputContext));
            this.Add(new SetMaxTicksOnInitializeSystem(inputContext, tickTimeConfig));
            this.Add(new SetTimePerTickOnInitializeSystem(inputContext, tickTimeConfig));
            this.Add(new UpdateRemainingSimulationTimeSystem(inputContext));
            this.Add(new TickCoreSystemsByRemainingSimulationTime(inputContext, tickSystems));
        }
    }

    #region Simulation Time Systems

    public class UpdateSimulationDeltaTimeSystem : ReactiveSystem<InputEntity> {

        private InputContext context;

        public UpdateSimulationDeltaTimeSystem(InputContext inputContext) : base(inputContext) {
            context = inputContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.ClientDeltaTime);
        }

        protected override bool Filter(InputEntity entity) {
            return entity.hasClientDeltaTime;
        }

        /// <summary>
        /// Uses the already clamped client delta. For example, 0.02 at a simulation scale of 2
        /// gives 0.04, and a scale of 0 freezes simulation time while client time keeps running.
        /// </summary>
        protected override void Execute(List<InputEntity> entities) {
            var totalDeltaTime = 0f;
            foreach(var e in entities) {
                totalDeltaTime += e.clientDeltaTime.value;
            }
            totalDeltaTime *= context.simulationTimeScale.value;
            context.ReplaceSimulationDeltaTime(totalDeltaTime);
        }
    }

    public class UpdateSimulationTimeScaleOnTimeModifierAddedOrRemoved : ReactiveSystem<InputEntity> {

        InputContext context;

        IGroup<InputEntity> simulationTimeModifierGroup;

        public UpdateSimulationTimeScaleOnTimeModifierAddedOrRemoved(InputContext inputContext) : base(inputContext) {
            context = inputContext;
            simulationTimeModifierGroup = inputContext.GetGroup(InputMatcher.SimulationTimeModifier);
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.SimulationTimeModifier.AddedOrRemoved());
        }

        /// <summary>
        /// Returning true keeps entities whose modifier was just removed, so a removal still
        /// triggers a recompute.
        /// </summary>
        protected override bool Filter(InputEntity entity) {
            return true;
        }

        /// <summary>
        /// Any Set modifier overrides the rest, and the last one in the group's entity order wins.
        /// Otherwise the scale starts at 1, adds every Additive value, and then multiplies by every
        /// Multiply value. For example, additive 0.5 with multiply 2 gives (1 + 0.5) × 2 = 3. With
        /// no modifiers, the scale is 1.
        /// </summary>
        private float GetTotalModifierValue() {
            var setModifiers = context.GetEntitiesWithSimulationTimeModifier(ModifierType.Set);
            if(setModifiers.Count > 0) {
                var allModifiers = simulationTimeModifierGroup.GetEntities();
                var lastSetModifier = allModifiers.Last((entity) => entity.simulationTimeModifier.type == ModifierType.Set);
                return lastSetModifier.simulationTimeModifier.value;
            }

            var addModifiers = 1f;
            var addModifierEntities = context.GetEntitiesWithSimulationTimeModifier(ModifierType.Additive);
            foreach(var e in addModifierEntities) {
                addModifiers += e.simulationTimeModifier.value;
            }
            var multiplyModifierEntities = context.GetEntitiesWithSimulationTimeModifier(ModifierType.Multiply);
            foreach(var e in multiplyModifierEntities) {
                addModifiers *= e.simulationTimeModifier.value;
            }
            return addModifiers;
        }

        protected override void Execute(List<InputEntity> entities) {
            // The scale is rebuilt from all current modifiers rather than from the collected
            // entities, so adding and removing modifiers in any order gives the same result.
            context.ReplaceSimulationTimeScale(GetTotalModifierValue());
        }
    }

    public class UpdateSimulationTimeSystem : ReactiveSystem<InputEntity> {

        private InputContext context;

        public UpdateSimulationTimeSystem(InputContext inputContext) : base(inputContext) {
            context = inputContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.SimulationDeltaTime);
        }

        protected override bool Filter(InputEntity entity) {
            return entity.hasSimulationDeltaTime;
        }

        protected override void Execute(List<InputEntity> entities) {
            // Accumulates onto the current total, so SimulationTime is the sum of all scaled
            // deltas since initialization.
            var total = context.simulationTime.value;
            foreach(var e in entities) {
                total += e.simulationDeltaTime.value;
            }
            context.ReplaceSimulationTime(total);
        }
    }
    #endregion

    public class SimulationTimeFeature : Feature {

        public SimulationTimeFeature(InputContext inputContext) {
            this.Add(new InitializeSimulationTimeSystem(inputContext));
            this.Add(new InitializeSimulationTimeScaleSystem(inputContext));
            // The scale is updated before the delta, so a modifier change applies to the same
            // frame's simulation delta.
            this.Add(new UpdateSimulationTimeScaleOnTimeModifierAddedOrRemoved(inputContext));
            this.Add(new UpdateSimulationDeltaTimeSystem(inputContext));
            this.Add(new UpdateSimulationTimeSystem(inputContext));
        }
    }

    public class ClientTimeFeature : Feature {

        public ClientTimeFeature(InputContext inputContext, TickTimeConfig tickTimeConfig) {
            this.Add(new InitializeClientTimeSystem(inputContext));
            this.Add(new InitializeClientTimeScaleSystem(inputContext));
            this.Add(new InitializeMaxClientDeltaTimeSystem(inputContext, tickTimeConfig));

            this.Add(new UpdateClientDeltaTimeSystem(inputContext));
            // The limit runs between computing and accumulating the client delta, so neither
            // ClientTime nor the simulation systems see an unclamped value.
            this.Add(new LimitClientDeltaTimeSystem(inputContext));
            this.Add(new UpdateClientTimeSystem(inputContext));

        }
    }

    public class TimeFeature : Feature {

        #region Constructors
        public TimeFeature(InputContext inputContext, TickTimeConfig tickTimeConfig, TalmeRa.SurvivalCity.SVShared.ITimeProvider timeProvider, ISystem tickSystems) {
            // Unscaled time, then client time, then simulation time, then ticks: each stage reads
            // the singleton written by the one before it in the same frame.
            this.Add(new UnscaledTimeFeature(inputContext, timeProvider));
            this.Add(new ClientTimeFeature(inputContext, tickTimeConfig));
            this.Add(new SimulationTimeFeature(inputContext));
            this.Add(new SimulationTickFeature(inputContext, tickTimeConfig, tickSystems));
        }
        #endregion
    }

}
