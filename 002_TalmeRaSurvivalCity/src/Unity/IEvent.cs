/*
 * Describes a received event by its type string, its GameSparks GSData payload and its id.
 */
using GameSparks.Core;
using System;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IEvent
    {
        String Type { get; }
        GSData Data { get; }
        String Id { get; }
    }
}
