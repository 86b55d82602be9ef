namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that draw a building from its BuildingViewConfig: sprites, animator and
    /// particles.
    /// </summary>
    public abstract class BuildingViewConfigView : View<BuildingViewConfig> {}
}
