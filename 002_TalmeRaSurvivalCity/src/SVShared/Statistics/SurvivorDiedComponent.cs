/*
 * Statistics record pairing a dead survivor's id with its template id.
 */
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	public class SurvivorDiedComponent : IComponent
	{
		public SurvivorId survivorId;
		public TemplateId templateId;
	}
}
