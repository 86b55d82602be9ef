/*
 * Stores one IMissAndDamageGroupEventListener reference on a non-unique UI-context entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class MissAndDamageGroupEventListenerComponent : IComponent {

  public TalmeRa.SurvivalCity.IMissAndDamageGroupEventListener listener;
 }
}
