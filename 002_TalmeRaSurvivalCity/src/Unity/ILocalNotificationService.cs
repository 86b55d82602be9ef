/*
 * Local notifications: LocalNotification holds an id, title, body and time, and the service
 * registers, schedules and clears them, either one by int id or all at once.
 */
using System;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity
{
    [Serializable]
    public struct LocalNotification
    {
        public int id;
        public string title;
        public string body;
        public DateTime time;
    }

    public interface ILocalNotificationService
    {
        void Register();
        void Clear(int id);
        void ClearAll();
        void Schedule(LocalNotification notification);
    }
}
