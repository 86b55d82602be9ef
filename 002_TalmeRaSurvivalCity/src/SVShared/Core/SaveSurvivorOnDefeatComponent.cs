/*
 * Empty Core marker, separate from the plain save-on-defeat flag.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SaveSurvivorOnDefeatComponent: IComponent
    {
    }
}
