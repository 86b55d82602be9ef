/*
 * Wraps the single system that adds ids to newly created action entities.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class IdFeature : Feature
    {
        public IdFeature(ActionContext actionContext)
        {
            Add(new AddIdWhenActionEntityIsCreatedSystem(actionContext));
        }
    }
}
