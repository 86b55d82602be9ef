/*
 * On each LoadVillageCommand whose village config names a map, makes sure a meta entity with that
 * map id exists, creating one if needed. It then links the village's meta entity to that map
 * through a VillageOfMap component. Villages that name the same map id end up linked to one shared
 * map entity.
 */
using System.Collections.Generic;
using Entitas;
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadMapSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;

        public LoadMapSystem(CommandContext commandContext, MetaContext metaContext) : base(commandContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadVillageCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach(var entity in entities)
            {
                var villageMc = metaContext.GetEntityWithVillageId(entity.loadVillageCommand.villageId);
                if (villageMc != null)
                {
                    VillageConfig villageConfig = villageMc.villageConfig.value;
                    if (!villageConfig.mapId.IsEmpty())
                    {
                        var mapEntity = metaContext.GetEntityWithMapId(villageConfig.mapId);
                        if(mapEntity == null)
                        {
                            // Map entities are created on demand here, so the first village that
                            // names a map id brings its entity into being.
                            mapEntity = metaContext.CreateEntity();
                            mapEntity.AddMapId(villageConfig.mapId);
                        }

                        // The link is replaced only when it is missing or points at another map.
                        // Reloading a village that is already linked therefore keeps its existing
                        // second VillageOfMap value instead of resetting it to 0.
                        if (!villageMc.hasVillageOfMap || villageMc.villageOfMap.mapEntityId != mapEntity.id.value)
                        {
                            villageMc.ReplaceVillageOfMap(mapEntity.id.value, 0);
                        }
                    }
                }
            }
        }
    }
}
