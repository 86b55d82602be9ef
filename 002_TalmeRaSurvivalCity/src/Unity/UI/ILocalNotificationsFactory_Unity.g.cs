using System;
using UnityEngine.UI;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILocalNotificationsFactory {

        UIEntity CreateWithRealTime(UIContext uiContext, ILocalizationService localizationService, TemplateId templateId, LocalNotificationBalanceValues balanceValues, DateTime timeToPresent);
        UIEntity CreateWithGameTime(UIContext uiContext, ILocalizationService localizationService, TemplateId templateId, LocalNotificationBalanceValues balanceValues, GameTime timeToPresent);
    }
}
