/*
 * Holds an input entity together with the core entity it targets, for InputCoreReactiveSystem
 * subclasses.
 */
namespace TalmeRa.SurvivalCity.Unity {
  public class InputCoreEntityPair {
    public InputEntity inputEntity;
    public CoreEntity coreEntity;

    public InputCoreEntityPair(InputEntity inputEntity, CoreEntity coreEntity) {
      this.inputEntity = inputEntity;
      this.coreEntity = coreEntity;
    }
  }
}
