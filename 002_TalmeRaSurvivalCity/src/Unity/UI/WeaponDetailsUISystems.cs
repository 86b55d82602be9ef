/*
 * Reactive systems behind the weapon details window, linked through unique UI components. Flagging
 * the window creates eight weapon-type category items, and a category item marked selected
 * produces an action carrying its type. When the unique WeaponDetailsShowForType changes, existing
 * weapon menu items are flagged for destruction. A new item is then created for each non-default
 * weapon of that type. Each created item gets a Dependency on the window entity or the
 * show-for-type entity.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {

    /// <summary>
    /// Builds one menu item per weapon of the shown type, skipping default weapons; each item
    /// stores the weapon entity's id.
    /// </summary>
    public class CreateWeaponDetailsMenuItemUIsOnShowForTypeChangedSystem : ReactiveSystem<UIEntity> {

        readonly UIContext uiContext;
        readonly CoreContext coreContext;

        public CreateWeaponDetailsMenuItemUIsOnShowForTypeChangedSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext) {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.WeaponDetailsShowForType);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasWeaponDetailsShowForType;
        }

        protected override void Execute(List<UIEntity> entities) {
            // Reads the unique component instead of the collected list, so each batch builds one
            // set of items for the current type.
            var weaponEntities = coreContext.GetEntitiesWithWeaponType(uiContext.weaponDetailsShowForType.type);
            foreach (var weaponEntity in weaponEntities) {
                if (weaponEntity.isDefaultWeapon == true) {
                    continue;
                }

                var uiEntity = uiContext.CreateEntity();
                uiEntity.AddWeaponDetailsMenuItemUI(weaponEntity.id.value);
                // Ties each item to the show-for-type entity through a Dependency component.
                uiEntity.AddDependency(uiContext.weaponDetailsShowForTypeEntity.id.value);
            }
        }
    }

    /// <summary>
    /// When an entity gains the WeaponDetailsWindow flag, creates eight category items, one per
    /// listed WeaponType, from Assault to Sniper.
    /// </summary>
    public class CreateWeaponDetailsTypeCategoryMenuItemUIsOnWeaponDetailsWindowSystem : ReactiveSystem<UIEntity> {

        readonly UIContext uiContext;

        public CreateWeaponDetailsTypeCategoryMenuItemUIsOnWeaponDetailsWindowSystem(UIContext uiContext) : base(uiContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.WeaponDetailsWindow);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.isWeaponDetailsWindow;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                var uiEntity = uiContext.CreateEntity();
                uiEntity.AddWeaponDetailsTypeCategoryMenuItemUI(WeaponType.Assault);
                // Uses the unique window entity's id for the dependency rather than the loop
                // variable.
                uiEntity.AddDependency(uiContext.weaponDetailsWindowEntity.id.value);

                uiEntity = uiContext.CreateEntity();
                uiEntity.AddWeaponDetailsTypeCategoryMenuItemUI(WeaponType.Flamethrower);
                uiEntity.AddDependency(uiContext.weaponDetailsWindowEntity.id.value);
                
                uiEntity = uiContext.CreateEntity();
                uiEntity.AddWeaponDetailsTypeCategoryMenuItemUI(WeaponType.Heavy);
                uiEntity.AddDependency(uiContext.weaponDetailsWindowEntity.id.value);
                
                uiEntity = uiContext.CreateEntity();
                uiEntity.AddWeaponDetailsTypeCategoryMenuItemUI(WeaponType.Launcher);
                uiEntity.AddDependency(uiContext.weaponDetailsWindowEntity.id.value);
                                
                uiEntity = uiContext.CreateEntity();
                uiEntity.AddWeaponDetailsTypeCategoryMenuItemUI(WeaponType.Melee);
                uiEntity.AddDependency(uiContext.weaponDetailsWindowEntity.id.value);
                                
                uiEntity = uiContext.CreateEntity();
                uiEntity.AddWeaponDetailsTypeCategoryMenuItemUI(WeaponType.Pistol);
                uiEntity.AddDependency(uiContext.weaponDetailsWindowEntity.id.value);

                uiEntity = uiContext.CreateEntity();
                uiEntity.AddWeaponDetailsTypeCategoryMenuItemUI(WeaponType.Shotgun);
                uiEntity.AddDependency(uiContext.weaponDetailsWindowEntity.id.value);
                
                uiEntity = uiContext.CreateEntity();
                uiEntity.AddWeaponDetailsTypeCategoryMenuItemUI(WeaponType.Sniper);
                uiEntity.AddDependency(uiContext.weaponDetailsWindowEntity.id.value);
            }
        }
    }

    /// <summary>
    /// Flags every existing weapon menu item when the shown type changes.
    /// </summary>
    public class DestroyFlagCurrentWeaponDetailsMenuItemUIsOnShowForTypeChangedSystem : ReactiveSystem<UIEntity> {

        readonly IGroup<UIEntity> itemGroup;

        public DestroyFlagCurrentWeaponDetailsMenuItemUIsOnShowForTypeChangedSystem(UIContext uiContext) : base(uiContext) {
            itemGroup = uiContext.GetGroup(UIMatcher.WeaponDetailsMenuItemUI);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.WeaponDetailsShowForType);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasWeaponDetailsShowForType;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                // This system is added before the creating system in WeaponDetailsUIFeature. If it
                // ran after, this loop would also flag the items just built for the new type.
                foreach (var item in itemGroup.GetEntities()) {
                    item.isDestroy = true;
                }
            }
        }
    }

    /// <summary>
    /// Turns a category item becoming selected into a WeaponDetailsChangeShowingWeaponTypeAction
    /// that carries that item's weapon type.
    /// </summary>
    public class OnSelectWeaponDetailsCategoryChangeShowForTypeSystem : ReactiveSystem<UIEntity> {

        readonly ActionContext actionContext;

        public OnSelectWeaponDetailsCategoryChangeShowForTypeSystem(UIContext uiContext, ActionContext actionContext) : base(uiContext) {
            this.actionContext = actionContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.AllOf(UIMatcher.WeaponDetailsSelectedTypeCategoryMenuItemUI));
        }

        protected override bool Filter(UIEntity entity) {
            // Both checks are needed: the trigger watches only the selected flag, while the type
            // is read from the category component.
            return entity.isWeaponDetailsSelectedTypeCategoryMenuItemUI && entity.hasWeaponDetailsTypeCategoryMenuItemUI;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                actionContext.CreateEntity().AddWeaponDetailsChangeShowingWeaponTypeAction(entity.weaponDetailsTypeCategoryMenuItemUI.type);
            }
        }
    }
}
