using System.Collections.Generic;
using Entitas;
using Loxodon.Framework.Asynchronous;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A state change in a context reaches the game's UI behaviour through its listener system,
    /// and the value the behaviour sets on its views set reaches every view in it.
    /// </summary>
    public class ViewsTests
    {
        /// <summary>The views under test: each keeps every value it was asked to show.</summary>
        public class RecordingIntView : IntView
        {
            public readonly List<int> Shown = new List<int>();

            protected override IProgressResult<float> OnValueChanged()
            {
                Shown.Add(Value);
                return null;
            }
        }

        public class RecordingBoolView : BoolView
        {
            public readonly List<bool> Shown = new List<bool>();

            protected override IProgressResult<float> OnValueChanged()
            {
                Shown.Add(Value);
                return null;
            }
        }

        private static T CreateView<T>() where T : Component
        {
            return new GameObject(typeof(T).Name).AddComponent<T>();
        }

        /// <summary>
        /// The behaviour is added to an inactive object, so its OnEnable (which registers itself
        /// through the shared contexts) does not run; the test registers it on its own contexts.
        /// </summary>
        private static T CreateInactiveBehaviour<T>() where T : Component
        {
            var gameObject = new GameObject(typeof(T).Name);
            gameObject.SetActive(false);
            return gameObject.AddComponent<T>();
        }

        /// <summary>One listed cost: the name of its resource and its amount.</summary>
        private static CostInfoView CostView(string name, int amount)
        {
            var view = CreateInactiveBehaviour<CostInfoView>();
            view.CostNameViews = new StringViews { Value = name };
            view.CostAmountViews = new IntViews { Value = amount };
            return view;
        }

        [Fact]
        public void KilledUnitCountReachesEveryIntViewOfTheCounter()
        {
            var statistics = new StatisticsContext();
            var ui = new UIContext();
            var systems = new KilledUnitCountUniqueStateListenerSystems(statistics, ui);
            systems.Initialize();

            var counter = CreateInactiveBehaviour<KilledUnitCounterBehaviour>();
            var first = CreateView<RecordingIntView>();
            var second = CreateView<RecordingIntView>();
            counter.killedUnitCount = new IntViews { views = new IntView[] { first, second } };
            ui.CreateEntity().AddKilledUnitCountUniqueStateListener(counter);

            var count = statistics.CreateEntity();
            count.AddKilledUnitCount(12);
            systems.Execute();
            count.ReplaceKilledUnitCount(13);
            systems.Execute();

            Assert.Equal(new[] { 12, 13 }, first.Shown);
            Assert.Equal(new[] { 12, 13 }, second.Shown);
            Assert.Equal(13, counter.killedUnitCount.Value);
        }

        [Fact]
        public void AutoDefendFlagReachesTheBoolViewAndItsClearingTurnsItOff()
        {
            var core = new CoreContext();
            var ui = new UIContext();
            var systems = new AutoDefendUniqueStateListenerSystems(core, ui);
            systems.Initialize();

            var autoDefend = CreateInactiveBehaviour<AutoDefendUI>();
            var enabledView = CreateView<RecordingBoolView>();
            autoDefend.AutoDefendEnabeldViews = new BoolViews { views = new BoolView[] { enabledView } };
            ui.CreateEntity().AddAutoDefendUniqueStateListener(autoDefend);

            core.isAutoDefend = true;
            systems.Execute();
            Assert.True(enabledView.Value);

            core.isAutoDefend = false;
            systems.Execute();
            Assert.Equal(new[] { true, false }, enabledView.Shown);
        }

        [Fact]
        public void AZombieViewSetUpForAnAlreadyAngryZombieShowsItAngry()
        {
            var contexts = new UnityContexts();
            var core = contexts.Contexts.core;
            new AddIdWhenCoreEntityIsCreatedSystem(core).Initialize();
            core.SetTick(0);
            contexts.Contexts.meta.SetAngryBalanceValues(1f, 1.5f, 30);
            var walkSpeed = new WalkSpeedStatService();
            var getAngry = new ZombieCanGetAngryOnHitSystem(core, contexts.Contexts.meta, new RandomNumberService(1), walkSpeed);
            var zombie = core.CreateEntity();
            zombie.isZombie = true;
            walkSpeed.CreateWalkSpeedStat(core, zombie, 1f);
            core.CreateEntity().AddDamage(new DamageInfo { damage = 1f }, zombie.id.value, default(CoreEntityId));
            getAngry.Execute();
            Assert.True(zombie.isAngry);

            var systems = new AngryStateListenerSystems(core, contexts.UI);
            systems.Initialize();
            var zombieView = CreateInactiveBehaviour<ZombieView>();
            var angryView = CreateView<RecordingBoolView>();
            zombieView.IsAngryViews = new BoolView[] { angryView };
            zombieView.directionViews = new Vector2View[0];
            zombieView.focusViews = zombieView.deadViews = zombieView.walkingViews = zombieView.damageViews = zombieView.attackViews = new BoolView[0];
            zombieView.simulationTimeScaleViews = new FloatView[0];
            zombieView.hiddenViews = new BoolViews();
            zombieView.stunnedViews = new BoolViews();
            zombieView.showStatusEffectViews = new BoolViews();
            zombieView.statusEffectResourceViews = new StringViews();
            zombieView.InitializeListener(zombie.id.value, contexts.UI.CreateEntity());

            Assert.True(angryView.Value);
        }

        [Fact]
        public void TheCostStaysUnaffordableWhileOneResourceIsShortAndAnotherOnesAmountChanges()
        {
            var contexts = new UnityContexts();
            var core = contexts.Contexts.core;
            var systems = new Systems()
                .Add(new WoodStateListenerSystems(core, contexts.UI))
                .Add(new StoneStateListenerSystems(core, contexts.UI));
            systems.Initialize();

            var costs = CreateInactiveBehaviour<CostInfoViewUIBehaviour>();
            var enoughView = CreateView<RecordingBoolView>();
            costs.costInfoViews = new[] { CostView("Wood", 50), CostView("Stone", 10) };
            costs.enoughResourcesViews = new BoolViews { views = new BoolView[] { enoughView } };
            var village = core.CreateEntity();
            village.AddId(new CoreEntityId(1));
            village.isVillageResources = true;
            village.AddWood(40);
            village.AddStone(20);
            var listener = contexts.UI.CreateEntity();
            listener.AddWoodStateListener(village.id.value, costs);
            listener.AddStoneStateListener(village.id.value, costs);

            village.ReplaceStone(30);
            systems.Execute();

            Assert.False(enoughView.Value);
        }
    }
}
