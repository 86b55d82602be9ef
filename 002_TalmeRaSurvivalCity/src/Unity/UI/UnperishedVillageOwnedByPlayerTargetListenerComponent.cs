/*
 * Pairs a listener with the MetaEntityId it targets; the entity index groups every listener
 * sharing that target.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class UnperishedVillageOwnedByPlayerTargetListenerComponent : IComponent {

  [EntityIndex]
  public TalmeRa.SurvivalCity.SVShared.MetaEntityId targetEntityId;
  public IUnperishedVillageOwnedByPlayerTargetListener listener;
 }
}
