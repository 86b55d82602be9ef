/*
 * Creates a weapon placeholder for a template when a weapon of that template is flagged for
 * destruction and no placeholder for that template exists yet. Unlike the reactive systems, it
 * responds at once through the group's OnEntityAdded event, at the moment the last required
 * component completes the match. The handler is attached in Initialize and detached in TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class OnWeaponRemovedAddPlaceholderIfNotExistSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IWeaponFactory weaponFactory;

        private IGroup<CoreEntity> weaponGroup;

        public OnWeaponRemovedAddPlaceholderIfNotExistSystem(CoreContext coreContext, MetaContext metaContext, IWeaponFactory weaponFactory)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.weaponFactory = weaponFactory;

            // Matches only weapons that have a template and are flagged for destruction.
            this.weaponGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Weapon, CoreMatcher.WeaponTemplate, CoreMatcher.Destroy));
        }

        private void WeaponGroup_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            WeaponComponent weaponComponent = null;
            WeaponTemplateComponent weaponTemplateComponent = null;

            // The handler receives the component that completed the match. If it is the weapon or
            // template component, that component is used directly. Otherwise, for example when
            // Destroy completed the match, both are read from the entity.
            if (component is WeaponComponent w)
            {
                weaponComponent = w;
                weaponTemplateComponent = entity.weaponTemplate;
            }
            else if (component is WeaponTemplateComponent wt)
            {
                weaponComponent = entity.weapon;
                weaponTemplateComponent = wt;
            }
            else
            {
                weaponComponent = entity.weapon;
                weaponTemplateComponent = entity.weaponTemplate;
            }

            var placeholderExist = FindPlaceholder(weaponTemplateComponent);
            if (!placeholderExist)
            {
                weaponFactory.CreateWeaponTemplate(coreContext, metaContext, weaponTemplateComponent.value);
            }
        }

        private bool FindPlaceholder(WeaponTemplateComponent weaponTemplate)
        {
            // Linear scan over all placeholder entities. It returns true on the first one with a
            // matching template value and false when none exists.
            var placeholders = coreContext.GetEntities(CoreMatcher.AllOf(CoreMatcher.WeaponTemplate, CoreMatcher.WeaponPlaceholder));

            foreach (var placeholder in placeholders)
            {
                if (placeholder.weaponTemplate.value == weaponTemplate.value)
                {
                    return true;
                }
            }

            return false;
        }

        public void Initialize()
        {
            this.weaponGroup.OnEntityAdded += WeaponGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            this.weaponGroup.OnEntityAdded -= WeaponGroup_OnEntityAdded;
        }
    }
}
