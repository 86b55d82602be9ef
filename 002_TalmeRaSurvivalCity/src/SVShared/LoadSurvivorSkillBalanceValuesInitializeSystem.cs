/*
 * Copies every survivor skill entry from the provider into the meta context as one entity per
 * skill, keyed by its template id, when the Entitas initialize phase runs. The provider is read
 * once, and nothing here reacts to later changes in its data.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class LoadSurvivorSkillBalanceValuesInitializeSystem : IInitializeSystem
    {
        readonly MetaContext metaContext;
        readonly ISurvivorSkillBalanceValuesProvider survivorSkillBalanceValuesProvider;

        public LoadSurvivorSkillBalanceValuesInitializeSystem(MetaContext metaContext, ISurvivorSkillBalanceValuesProvider survivorSkillBalanceValuesProvider)
        {
            this.metaContext = metaContext;
            this.survivorSkillBalanceValuesProvider = survivorSkillBalanceValuesProvider;
        }
        public void Initialize()
        {
            var skillValues = survivorSkillBalanceValuesProvider.SurvivorSkillsBalanceValues.skills;
            foreach (KeyValuePair<TemplateId, SurvivorSkillBalanceValues> skillData in skillValues)
            {
                // Each dictionary key becomes its own entity, so an empty skills map leaves the
                // context unchanged.
                metaContext.CreateEntity()
                    .AddSurvivorSkillBalanceValues(skillData.Key, skillData.Value);
            }
        }
    }
}
