/*
 * Exercises the entity framework through the game's contexts. It covers a reactive unload system
 * fed by a restart flag. It also covers the entity indices that look up command entities by
 * building id and by entity id, including how they follow replace and destroy.
 */
using System.Linq;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The entity-component-system core under the game's own contexts, command systems and the
    /// entity indices that Contexts registers.
    /// </summary>
    public class EntitasTests
    {
        [Fact]
        public void ARestartCommandReachesTheUnloadSystemOnceThroughItsCollector()
        {
            var contexts = new Contexts();
            // The system runs through a Feature, whose Execute calls the Execute of each added
            // system.
            var commands = new Feature("Commands");
            commands.Add(new UnloadVillageOnRestartSystem(contexts.command));
            // The group is live: its count follows unload-command entities as they appear.
            var unloadCommands = contexts.command.GetGroup(CommandMatcher.UnloadVillageCommand);

            // Setting this flag is what the system's collector picks up; the first Execute turns
            // it into one unload command.
            contexts.command.CreateEntity().isRestart = true;
            commands.Execute();
            Assert.Equal(1, unloadCommands.count);

            // Nothing new was collected, so the next frame creates no second unload command.
            commands.Execute();
            Assert.Equal(1, unloadCommands.count);
        }

        [Fact]
        public void EntityIndicesReturnTheCommandsOfAKey()
        {
            var contexts = new Contexts();
            new AddIdWhenCommandEntityIsCreatedSystem(contexts.command).Initialize();
            var building = new CoreEntityId { value = 7 };

            var first = contexts.command.CreateEntity();
            first.AddRotateBuildingCommand(building);
            var second = contexts.command.CreateEntity();
            second.AddRotateBuildingCommand(building);
            var elsewhere = contexts.command.CreateEntity();
            elsewhere.AddRotateBuildingCommand(new CoreEntityId { value = 8 });

            // Both sides are sorted by creationIndex because the test does not rely on the order
            // in which the index returns its entities.
            Assert.Equal(new[] { first, second }.OrderBy(e => e.creationIndex), contexts.command.GetEntitiesWithRotateBuildingCommand(building).OrderBy(e => e.creationIndex));
            var secondId = second.id.value;
            Assert.Same(second, contexts.command.GetEntityWithId(secondId));
            // Ids are unique in the index, so giving another entity an id that is already held
            // throws.
            Assert.Throws<EntitasException>(() => contexts.command.CreateEntity().ReplaceId(secondId));

            // Replacing the component re-keys the entity in the index: elsewhere moves from key 8
            // to key 7.
            elsewhere.ReplaceRotateBuildingCommand(building);
            // Destroying removes second from both indices, so key 7 now yields first and
            // elsewhere, and second's id finds nothing.
            second.Destroy();
            Assert.Equal(new[] { first, elsewhere }.OrderBy(e => e.creationIndex), contexts.command.GetEntitiesWithRotateBuildingCommand(building).OrderBy(e => e.creationIndex));
            Assert.Null(contexts.command.GetEntityWithId(secondId));
        }
    }
}
