/*
 * Stores one ICriticalHitAndDamageGroupEventListener reference on a non-unique UI-context entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class CriticalHitAndDamageGroupEventListenerComponent : IComponent {

  public ICriticalHitAndDamageGroupEventListener listener;
 }
}
