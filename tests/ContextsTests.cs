/*
 * Checks two parts of the game's shared code. First, typed ids round-trip through JSON with
 * InlineIdConverter, are written as plain strings, and still work as dictionary keys after reading
 * back. Second, a select command finds its core entity through the id index and marks only that
 * entity selected.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared.Core;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The generated contexts with their entity indices, and the typed ids as the game stores
    /// them: written inline by InlineIdConverter and used as dictionary keys after reading back.
    /// </summary>
    public class ContextsTests
    {
        /// <summary>
        /// Holds one field of each id type, so a single serialize and deserialize pass covers all
        /// five.
        /// </summary>
        class Saved
        {
            public SurvivorId survivor;
            public TemplateId template;
            public MapId map;
            public PlayerId owner;
            public BlueprintId blueprint;
        }

        [Fact]
        public void IdsWrittenByInlineIdConverterReadBackEqual()
        {
            var converter = new InlineIdConverter();
            var saved = new Saved
            {
                survivor = new SurvivorId(42),
                template = new TemplateId("json/weathers/Sunny"),
                map = new MapId("map-7"),
                owner = new PlayerId("player-3"),
                blueprint = new BlueprintId { value = BlueprintType.Bunker_Level_0 },
            };

            var json = JsonConvert.SerializeObject(saved, converter);
            var read = JsonConvert.DeserializeObject<Saved>(json, converter);

            // Inline form: the numeric survivor id 42 is written as the string "42", and the
            // enum-backed blueprint as its member name, not as nested objects.
            Assert.Contains("\"survivor\":\"42\"", json);
            Assert.Contains("\"blueprint\":\"Bunker_Level_0\"", json);
            Assert.Equal(saved.survivor, read.survivor);
            Assert.Equal(saved.template, read.template);
            Assert.Equal(saved.map, read.map);
            Assert.Equal(saved.owner, read.owner);
            Assert.Equal(saved.blueprint, read.blueprint);
            // A lookup with a newly built SurvivorId(42) finds the key that was read back, so
            // equality and hashing depend on the value, not the instance.
            var experience = new Dictionary<SurvivorId, float> { { read.survivor, 1.5f } };
            Assert.Equal(1.5f, experience[new SurvivorId(42)]);
        }

        [Fact]
        public void SelectCommandSelectsTheCoreEntityFoundByItsId()
        {
            var contexts = new Contexts();
            // Initialized before any entity exists, so both entities created below get the id that
            // the test later reads through id.value.
            new AddIdWhenCoreEntityIsCreatedSystem(contexts.core).Initialize();
            var other = contexts.core.CreateEntity();
            other.isSelectable = true;
            // A second selectable entity shows that only the one named by the command's id gets
            // selected.
            var target = contexts.core.CreateEntity();
            target.isSelectable = true;
            var system = new SelectEntityOnSelectCommandSystem(contexts.command, contexts.core);

            // The command carries only the target's id; the system has to resolve it through the
            // core context's id index.
            contexts.command.CreateEntity().AddSelectCommand(target.id.value);
            system.Execute();

            Assert.NotEqual(other.id.value, target.id.value);
            Assert.Same(target, contexts.core.GetEntityWithId(target.id.value));
            Assert.True(target.isSelected);
            Assert.False(other.isSelected);
        }
    }
}
