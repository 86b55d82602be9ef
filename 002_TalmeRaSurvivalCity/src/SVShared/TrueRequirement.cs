/*
 * Empty class with no members and no base class besides object.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class TrueRequirement
    {
    }
}
