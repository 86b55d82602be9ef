/*
 * Input-context component holding a grid offset, as an Int2, for a dragged entity.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    [Input]
    public class DraggedEntityGridOffsetComponent : Entitas.IComponent
    {
        public Int2 value;
    }
}
