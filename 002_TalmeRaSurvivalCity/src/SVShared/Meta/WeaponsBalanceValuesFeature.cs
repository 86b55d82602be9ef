using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// Creates one meta entity per weapon template at startup, keyed by its template id.
    /// </summary>
    public class WeaponsBalanceValuesFeature : Feature
    {
        public WeaponsBalanceValuesFeature(MetaContext metaContext, IWeaponsBalanceValuesProvider weaponsBalanceValuesProvider)
        {
            Add(new LoadWeaponsBalanceValuesInitializeSystem(metaContext, weaponsBalanceValuesProvider));
        }
    }

    /// <summary>
    /// Creates the weapon balance entities, one per template.
    /// </summary>
    public class LoadWeaponsBalanceValuesInitializeSystem : IInitializeSystem
    {
        readonly MetaContext context;
        readonly IWeaponsBalanceValuesProvider weaponsBalanceValuesProvider;

        public LoadWeaponsBalanceValuesInitializeSystem(MetaContext metaContext, IWeaponsBalanceValuesProvider weaponsBalanceValuesProvider)
        {
            context = metaContext;
            this.weaponsBalanceValuesProvider = weaponsBalanceValuesProvider;
        }

        public void Initialize()
        {
            foreach (var weapon in weaponsBalanceValuesProvider.WeaponsBalanceValues.weapons)
            {
                context.CreateEntity().AddWeaponBalanceValues(weapon.Key, weapon.Value);
            }
        }
    }
}
