/*
 * Creates UI entities for local notifications. Each entity carries the title and body translated
 * from the balance values' text ids, plus one kind of presentation time. The real-time variant
 * stores a DateTime. The game-time variant stores a GameTime and the offset from the balance
 * values' duration, used to convert game time to real time. Both public creators share the private
 * Create for the text. The translation happens once, at creation.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using System;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LocalNotificationsFactory : ILocalNotificationsFactory
    {
        public LocalNotificationsFactory()
        {
        }

        public UIEntity CreateWithRealTime(UIContext uiContext, ILocalizationService localizationService, TemplateId templateId, LocalNotificationBalanceValues balanceValues, DateTime timeToPresent)
        {
            // Text components are added first. The presentation time is then attached to the same
            // entity.
            UIEntity localNotificationEntity = Create(uiContext, localizationService, templateId, balanceValues);
            localNotificationEntity.AddLocalNotificationRealTime(timeToPresent);

            return localNotificationEntity;
        }

        public UIEntity CreateWithGameTime(UIContext uiContext, ILocalizationService localizationService, TemplateId templateId, LocalNotificationBalanceValues balanceValues, GameTime timeToPresent)
        {
            UIEntity localNotificationEntity = Create(uiContext, localizationService, templateId, balanceValues);
            localNotificationEntity.AddLocalNotificationGameTime(timeToPresent);
            // The offset comes from the notification's own balance values, so each template can
            // shift its real-time delivery independently.
            localNotificationEntity.AddLocalNotificationGameTimeToRealTimeOffset(balanceValues.duration.offset);

            return localNotificationEntity;
        }

        /// <summary>
        /// The templateId parameter is accepted but not read here. Only the balance values' title
        /// and body ids are translated.
        /// </summary>
        private UIEntity Create(UIContext uiContext, ILocalizationService localizationService, TemplateId templateId, LocalNotificationBalanceValues balanceValues)
        {
            UIEntity localNotificationEntity = uiContext.CreateEntity();

            string localizedTitle = localizationService.GetTranslationOfId(balanceValues.title.text);
            localNotificationEntity.AddLocalizedLocalNotificationTitle(localizedTitle);

            string localizedBody = localizationService.GetTranslationOfId(balanceValues.body.text);
            localNotificationEntity.AddLocalizedLocalNotificationBody(localizedBody);

            return localNotificationEntity;
        }
    }
}
