using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	/// <summary>
	/// Adds an unique id to all the <see cref="StatisticsEntity"/><br/>
	/// that are created while the system is initialized.
	/// </summary>
	public class AddIdWhenStatisticsEntityIsCreatedSystem : IInitializeSystem, ITearDownSystem, ISystem
	{
		private global::StatisticsContext context;

		public AddIdWhenStatisticsEntityIsCreatedSystem(global::StatisticsContext statisticsContext)
		{
			this.context = statisticsContext;
		}

		public void Initialize()
		{
			// Runs before subscribing, so this throwaway entity gets no id but still uses up one
			// creation index.
			context.CreateEntity().Destroy();
			context.OnEntityCreated += OnCoreEntityCreated;
		}

		public void TearDown()
		{
			context.OnEntityCreated -= OnCoreEntityCreated;
		}

		private void OnCoreEntityCreated(IContext context, IEntity entity)
		{
			var statisticsEntity = entity as global::StatisticsEntity;
			// The id copies the context's creation index, which differs for every entity this
			// context creates.
			statisticsEntity.AddId(new StatisticsEntityId { value = statisticsEntity.creationIndex });
		}
	}
}
