/*
 * When a LoadStoreDataCommand flag is set, copies every product the in-app purchase handler
 * reports into the meta context, one entity per product key. Each entity stores the product's
 * localized price string, enabled state and purchase availability.
 */
using System.Collections.Generic;
using Entitas;
using JetBrains.Annotations;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadStoreDataSystem : ReactiveSystem<CommandEntity>
    {
        MetaContext context;
        readonly INativeIAPHandler iAPHandler;

        public LoadStoreDataSystem([NotNull] CommandContext commandContext, MetaContext metaContext,
                                   INativeIAPHandler iAPHandler) : base(commandContext)
        {
            context = metaContext;
            this.iAPHandler = iAPHandler;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadStoreDataCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.isLoadStoreDataCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            // The command entities themselves are not read. One batch triggers a single pass over
            // all products, however many flags it holds.
            var productinfos = iAPHandler.GetAllProductInfos();

            foreach (var productdata in productinfos)
            {
                var metaEntity = context.GetEntityWithInAppPurchaseProduct(productdata.Key);
                // Products are upserted by key: an entity is created the first time a key appears,
                // and later loads only replace its store data. Entities for products that are no
                // longer reported are left as they are.
                if (metaEntity == null)
                {
                    metaEntity = context.CreateEntity();
                    metaEntity.AddInAppPurchaseProduct(productdata.Key);
                }

                metaEntity.ReplaceInAppPurchaseStoreData(productdata.Value.localizedPriceString, productdata.Value.enabled, productdata.Value.availableToPurchase);
            }
        }
    }
}
