/*
 * Installs the system that gives each newly created input entity an id.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class IdFeature : Feature
    {
        public IdFeature(InputContext inputContext)
        {
            Add(new AddIdWhenInputEntityIsCreatedSystem(inputContext));
        }
    }
}
