/*
 * Builds and remembers the build menu's category selection. When a UI entity becomes the build
 * menu, one system creates three category item entities that depend on it. Two more systems then
 * select either Housing, when no category has been remembered yet, or the remembered one. A fourth
 * system copies the category of each newly selected item into the context-wide last-selected
 * category, which the next opening of the menu reads.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateBuildMenuCategoryItemsOnBuildMenuSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;

        public CreateBuildMenuCategoryItemsOnBuildMenuSystem(UIContext uiContext) : base(uiContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.BuildMenuUI);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.isBuildMenuUI;
        }

        /// <summary>
        /// Each menu entity gets its own Decorations, Defenses and Housing items, each with a
        /// dependency on the menu's id.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var decorationEntity = uiContext.CreateEntity();
                decorationEntity.AddBuildMenuCategoryItem(BuildMenuCategoryType.Decorations);
                decorationEntity.AddDependency(entity.id.value);
                var defenseEntity = uiContext.CreateEntity();
                defenseEntity.AddBuildMenuCategoryItem(BuildMenuCategoryType.Defenses);
                defenseEntity.AddDependency(entity.id.value);
                var housingEntity = uiContext.CreateEntity();
                housingEntity.AddBuildMenuCategoryItem(BuildMenuCategoryType.Housing);
                housingEntity.AddDependency(entity.id.value);
            }
        }
    }

    public class ReplaceLastSelectedCategoryOnItemSelectedSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;

        public ReplaceLastSelectedCategoryOnItemSelectedSystem(UIContext uiContext) : base(uiContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.BuildMenuItemSelected);
        }

        protected override bool Filter(UIEntity entity)
        {
            // The category check skips entities that carry the selected flag without being build
            // menu category items.
            return entity.isBuildMenuItemSelected && entity.hasBuildMenuCategoryItem;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var type = entity.buildMenuCategoryItem.type;

                // With several selected items in one batch, the last one processed wins, since
                // each call replaces the same context-wide value.
                uiContext.ReplaceBuildMenuLastSelectedCategory(type);
            }
        }
    }

    public class SelectHousingBuildMenuItemCategoryOnBuildMenuSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;

        public SelectHousingBuildMenuItemCategoryOnBuildMenuSystem(UIContext uiContext) : base(uiContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.BuildMenuUI);
        }

        protected override bool Filter(UIEntity entity)
        {
            // This filter and the one in the last-selected system are opposites. The system that
            // stores the last-selected value is registered after both, so within one pass that
            // value cannot change between the two filters and a menu is handled by one of them. On
            // the first opening nothing is stored, so Housing is selected and then stored, and
            // later openings take the other path.
            return entity.isBuildMenuUI && !uiContext.hasBuildMenuLastSelectedCategory;
        }

        protected override void Execute(List<UIEntity> entities) 
        {
            foreach (var entity in entities)
            {
                // A null result, when no Housing item exists, leaves every category unselected.
                var category = uiContext.GetEntityWithBuildMenuCategoryItem(BuildMenuCategoryType.Housing);

                if (category != null)
                {
                    category.isBuildMenuItemSelected = true;
                }
            }
        }
    }

    public class SelectLastSelectedBuildMenuItemCategoryOnBuildMenuSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;

        public SelectLastSelectedBuildMenuItemCategoryOnBuildMenuSystem(UIContext uiContext) : base(uiContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.BuildMenuUI);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.isBuildMenuUI && uiContext.hasBuildMenuLastSelectedCategory;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The stored type comes from the most recent replacement, for example Defenses
                // after a Defenses item was last flagged selected.
                var type = uiContext.buildMenuLastSelectedCategory.type;

                var category = uiContext.GetEntityWithBuildMenuCategoryItem(type);

                if (category != null)
                {
                    category.isBuildMenuItemSelected = true;
                }
            }
        }
    }
}
