/*
 * Shape kinds: circle, rectangle, cone and point.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum ShapeType
    {
        Circle,
        Rect,
        Cone,
        Point
    }
}
