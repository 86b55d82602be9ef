/*
 * Checks the experience listener path with a hand-written view. ExperienceStateListenerSystems
 * watch the experience of core entities and call listeners registered on UI entities for a given
 * CoreEntityId. One test drives add, replace and remove and expects only the matching listener to
 * hear them. The other test registers a listener after the value exists and expects a call at
 * once, with no Execute.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A change on a core entity reaching the view registered for it, through the game's own
    /// experience listener systems and the UI context's listener index.
    /// </summary>
    public class ListenerTests
    {
        /// <summary>
        /// Records each callback as a string, so the order and the values can be compared in a
        /// single assertion.
        /// </summary>
        class ExperienceView : IExperienceStateListener
        {
            public readonly List<string> calls = new List<string>();

            public void ExperienceChanged(float newValue)
            {
                // A float of 40 formats as "40", which gives the expected "changed 40".
                calls.Add("changed " + newValue);
            }

            public void ExperienceRemoved()
            {
                calls.Add("removed");
            }
        }

        [Fact]
        public void ExperienceChangesReachOnlyTheListenerOfThatCoreEntity()
        {
            var contexts = new UnityContexts();
            var systems = new ExperienceStateListenerSystems(contexts.Contexts.core, contexts.UI);
            systems.Initialize();
            var survivor = contexts.Contexts.core.CreateEntity();
            survivor.AddId(new CoreEntityId(1));
            var other = contexts.Contexts.core.CreateEntity();
            other.AddId(new CoreEntityId(2));
            var view = new ExperienceView();
            var otherView = new ExperienceView();
            // Listeners are keyed by core entity id, not by an entity reference, so survivor's
            // changes go to view alone.
            contexts.UI.CreateEntity().AddExperienceStateListener(new CoreEntityId(1), view);
            contexts.UI.CreateEntity().AddExperienceStateListener(new CoreEntityId(2), otherView);

            survivor.AddExperience(40f);
            // Each change is followed by its own Execute, so every value produces its own call in
            // order.
            systems.Execute();
            survivor.ReplaceExperience(55f);
            systems.Execute();
            survivor.RemoveExperience();
            systems.Execute();

            Assert.Equal(new[] { "changed 40", "changed 55", "removed" }, view.calls);
            Assert.Empty(otherView.calls);
        }

        [Fact]
        public void AListenerRegisteredLaterGetsTheCurrentValueAtOnce()
        {
            var contexts = new UnityContexts();
            var systems = new ExperienceStateListenerSystems(contexts.Contexts.core, contexts.UI);
            systems.Initialize();
            var survivor = contexts.Contexts.core.CreateEntity();
            survivor.AddId(new CoreEntityId(7));
            survivor.AddExperience(12f);
            systems.Execute();

            var view = new ExperienceView();
            // No Execute follows this registration, yet the current value of 12 already reaches
            // the view.
            contexts.UI.CreateEntity().AddExperienceStateListener(new CoreEntityId(7), view);

            Assert.Equal(new[] { "changed 12" }, view.calls);
        }
    }
}
