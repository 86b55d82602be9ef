/*
 * Creates weapon entities several ways: from a WeaponId and WeaponConfig, new from a template, as
 * a template entity, or tied to an owner id as a default or equipped weapon.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IWeaponFactory
    {
        CoreEntity Create(CoreContext coreContext, MetaContext metaContext, WeaponId weaponId, WeaponConfig weapon);       
        CoreEntity CreateNew(CoreContext coreContext, MetaContext metaContext, TemplateId templateId);        
        /// <summary>
        /// The default and equipped variants share the same parameters, an owner id plus a template
        /// id.
        /// </summary>
        CoreEntity CreateDefaultWeapon(CoreContext coreContext, MetaContext metaContext, CoreEntityId ownerId, TemplateId templateId);
        CoreEntity CreateWeaponTemplate(CoreContext coreContext, MetaContext metaContext, TemplateId templateId);
        CoreEntity CreateEquippedWeapon(CoreContext coreContext, MetaContext metaContext, CoreEntityId ownerId, TemplateId templateId);
    }   
}
