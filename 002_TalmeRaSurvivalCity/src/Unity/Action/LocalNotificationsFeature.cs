/*
 * Forwards a request to register local notifications to the notification service, and wraps that
 * one system in a Feature.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class LocalNotificationRegisterActionSystem : ReactiveSystem<ActionEntity>
	{
		readonly ILocalNotificationService localNotificationService;

		public LocalNotificationRegisterActionSystem(ActionContext actionContext, ILocalNotificationService localNotificationService) : base(actionContext)
		{
			this.localNotificationService = localNotificationService;
		}

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(
				ActionMatcher.LocalNotificationRegisterAction,
				ActionMatcher.Active
			));
		}

		protected override bool Filter(ActionEntity entity)
		{
			// The action is a flag component and carries no data; the filter repeats the trigger
			// test for entities that changed after they were collected.
			return entity.isActive && entity.isLocalNotificationRegisterAction;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			foreach (var action in entities)
			{
                // Called once per collected action, so two requests in one batch register twice.
                localNotificationService.Register();
			}
		}
	}
	
	public class LocalNotificationsFeature: Feature
	{
		public LocalNotificationsFeature(ActionContext actionContext, ILocalNotificationService localNotificationService)
		{
			Add(new LocalNotificationRegisterActionSystem(actionContext, localNotificationService));
		}
	}
}
