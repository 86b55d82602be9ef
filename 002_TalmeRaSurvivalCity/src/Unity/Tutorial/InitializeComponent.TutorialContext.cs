/*
 * Data-free tutorial-context flag whose presence alone requests initialization.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    [Tutorial]
    public class InitializeComponent : Entitas.IComponent
    {
    }
}
