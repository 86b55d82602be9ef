/*
 * Wraps a GameSparks GSData message as an IEvent, reading its type and id from fixed keys.
 */
using System;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class GameSparksEvent : IEvent
    {
        public GameSparksEvent(GSData message)
        {
            this.message = message;
        }

        public string Type
        {
            get
            {
                // Drops the first character of @class; a remaining ScriptMessage gets a hyphen and
                // extCode appended, so extCode Reward gives ScriptMessage-Reward, while other
                // types pass through unchanged.
                var type = message.GetString("@class").Substring(1);
                return type == "ScriptMessage" ? type + "-" + message.GetString("extCode") : type;
            }
        }

        public GSData Data
        {
            get
            {
                return this.message;
            }
        }

        public string Id
        {
            get
            {
                return this.message.GetString("messageId");
            }
        }

        private readonly GSData message;
    }
}
