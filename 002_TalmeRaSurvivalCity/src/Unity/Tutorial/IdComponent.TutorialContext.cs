/*
 * Gives a tutorial entity an id; the primary index keeps ids unique and makes entities findable by
 * id.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    [Tutorial]
    public class IdComponent : Entitas.IComponent
    {
        [PrimaryEntityIndex]
        public TutorialEntityId value;
    }
}
