/*
 * Exposes the display resolution as a System.Numerics Vector2.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IDisplayInfoProvider
    {
        Vector2 Resolution { get; }
    }
}
