/*
 * When an AssignedSurvivorInfo gets a non-empty survivor id, every other slot holding the same id
 * is reset to SurvivorId.Empty. As a result a survivor dropped into a new slot leaves its previous
 * one.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class EmptyAssignedSurvivorInfoWhenAssignedSurvivorInfoIsAddedForTheSameSurvivor: ReactiveSystem<UIEntity>
	{
		private UIContext context;
		
		public EmptyAssignedSurvivorInfoWhenAssignedSurvivorInfoIsAddedForTheSameSurvivor(UIContext uiContext) : base(uiContext)
		{
			this.context = uiContext;
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.AssignedSurvivorInfo);
		}
		
		protected override bool Filter(UIEntity entity)
		{
			return entity.hasAssignedSurvivorInfo && entity.assignedSurvivorInfo.survivorId != SurvivorId.Empty;
		}
		
		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities) 
			{
				// The index lookup is copied with ToArray because ReplaceAssignedSurvivorInfo
				// below changes that same index while the loop runs.
				UIEntity[] assignedSurvivorInfo = context.GetEntitiesWithAssignedSurvivorInfo(entity.assignedSurvivorInfo.survivorId).ToArray();

				if (assignedSurvivorInfo.Length > 1) 
				{
					foreach (var assignedSurvivorInfoEntity in assignedSurvivorInfo) 
					{
						if (assignedSurvivorInfoEntity.id.value != entity.id.value)
						{
							// Emptying a slot triggers this system's collector again, but Filter
							// rejects empty ids, so the reset does not cascade.
							assignedSurvivorInfoEntity.ReplaceAssignedSurvivorInfo (SurvivorId.Empty);
						}
					}
				}
			}
		}
	}
}
