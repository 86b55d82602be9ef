using System;
using UnityEngine.UI;
using Entitas.CodeGeneration.Attributes;
using Statistics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Calculation;
using TalmeRa.SurvivalCity.SVShared.CostItem.Attribute;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.ProductionItem.Attribute;
using TalmeRa.SurvivalCity.SVShared.Storage.Attribute;
using TalmeRa.SurvivalCity.SVShared.Storage.Attribute.AffectedByDigLevel;
using TalmeRa.SurvivalCity.Unity.GameSparks;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILocalNotificationsFactory {

        UIEntity CreateWithRealTime(UIContext uiContext, ILocalizationService localizationService, TemplateId templateId, LocalNotificationBalanceValues balanceValues, DateTime timeToPresent);
        UIEntity CreateWithGameTime(UIContext uiContext, ILocalizationService localizationService, TemplateId templateId, LocalNotificationBalanceValues balanceValues, GameTime timeToPresent);
    }
}
