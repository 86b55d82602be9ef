using System.Collections.Generic;
using System.Linq;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.Input;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The entity-component-system core under the game's input context, its tap systems and the
    /// entity indices it registers on that context.
    /// </summary>
    public class EntitasTests
    {
        /// <summary>
        /// The game's tap system, counting the batches its collector hands to Execute.
        /// </summary>
        class CountedTapSystem : MakeNewTouchesEligibleToBeATapSystem
        {
            public readonly List<List<InputEntity>> batches = new List<List<InputEntity>>();

            public CountedTapSystem(InputContext context) : base(context)
            {
            }

            protected override void Execute(List<InputEntity> entities)
            {
                batches.Add(entities.ToList());
                base.Execute(entities);
            }
        }

        [Fact]
        public void ANewTouchReachesTheTapSystemOnceThroughItsCollector()
        {
            var context = new InputContext();
            var system = new CountedTapSystem(context);
            var feature = new Feature("Tap");
            feature.Add(system);

            var touch = context.CreateEntity();
            touch.AddTouchStart(new System.Numerics.Vector2(1, 2), 0.5f);
            context.CreateEntity().isTap = true;
            feature.Execute();
            feature.Execute();

            var batch = Assert.Single(system.batches);
            Assert.Same(touch, Assert.Single(batch));
            Assert.True(touch.isPossibleTap);
        }

        [Fact]
        public void EntityIndicesReturnTheEntitiesOfAKey()
        {
            var context = new InputContext();
            new IdFeature(context).Initialize();
            // The two indices as UnityContexts registers them on the input context.
            var ids = new PrimaryEntityIndex<InputEntity, InputEntityId>("InputId", context.GetGroup(InputMatcher.Id), (e, c) => ((TalmeRa.SurvivalCity.Unity.Input.IdComponent)c).value);
            var modifiers = new EntityIndex<InputEntity, ModifierType>("InputSimulationTimeModifier", context.GetGroup(InputMatcher.SimulationTimeModifier), (e, c) => ((SimulationTimeModifierComponent)c).type);
            context.AddEntityIndex(ids);
            context.AddEntityIndex(modifiers);

            var slow = context.CreateEntity();
            slow.AddSimulationTimeModifier(ModifierType.Multiply, 0.5f);
            var fast = context.CreateEntity();
            fast.AddSimulationTimeModifier(ModifierType.Multiply, 2f);
            var fixedTime = context.CreateEntity();
            fixedTime.AddSimulationTimeModifier(ModifierType.Set, 1f);

            Assert.Equal(new[] { slow, fast }.OrderBy(e => e.creationIndex), modifiers.GetEntities(ModifierType.Multiply).OrderBy(e => e.creationIndex));
            Assert.Same(fast, ids.GetEntity(new InputEntityId { value = fast.creationIndex }));
            Assert.Throws<EntitasException>(() => context.CreateEntity().ReplaceId(fast.id.value));

            fixedTime.ReplaceSimulationTimeModifier(ModifierType.Multiply, 3f);
            fast.Destroy();
            Assert.Equal(new[] { slow, fixedTime }.OrderBy(e => e.creationIndex), modifiers.GetEntities(ModifierType.Multiply).OrderBy(e => e.creationIndex));
            Assert.Empty(modifiers.GetEntities(ModifierType.Set));
        }
    }
}
