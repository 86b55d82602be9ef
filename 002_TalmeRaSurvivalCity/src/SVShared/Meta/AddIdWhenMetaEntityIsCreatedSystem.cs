using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
	/**
	 * Use the newly created index as an id of meta entity.
	 */
	public class AddIdWhenMetaEntityIsCreatedSystem : IInitializeSystem, ITearDownSystem
	{
		MetaContext context;

		public AddIdWhenMetaEntityIsCreatedSystem(MetaContext metaContext) {
			context = metaContext;
		}

		public void Initialize() {
			/* to make sure entity index will start at 1 */
			context.CreateEntity().Destroy();

			// Subscribed after the throwaway entity, so that entity never gets an id.
			context.OnEntityCreated += OnCoreEntityCreated;
		}

		public void TearDown() {
			context.OnEntityCreated -= OnCoreEntityCreated;
		}

		void OnCoreEntityCreated (IContext context, IEntity entity)
		{
			MetaEntity e = entity as MetaEntity;
            // Each creationIndex is handed out once per context, so ids stay unique.
            e.AddId(new MetaEntityId() { value = e.creationIndex });
		}
	}
}
