/*
 * Bundles the string fields of a store purchase on one UI-context entity; none is checked here, so
 * any may be null or empty, and Serializable lets standard serializers include it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using System;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [Serializable]
 [global::UIAttribute]
 [GenerateGroupEventListenerAttribute]
 public class BuyGoodsMessageComponent : IComponent {

  public string virtualGoodTemplateId;
  public string virtualGoodId;
  public string productId;
  public string receipt;
  public string transactionId;
  public string signature;
  public string googlePlayPayload;
 }
}
