/*
 * A pooled view for one entity event. Setup stores the id, calls Initialize and, under Time
 * despawn, starts a countdown. Update subtracts frame time and calls Return once the countdown
 * reaches zero. Return runs CleanUp, hands the object back to the pool, and resets the timer and
 * identifier. Under Manual despawn the timer stays at zero, so Return must be called from outside.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public abstract class EntityEventViewBase<TEntity, TEntityId> : 
		MonoBehaviour
	{
		[SerializeField]
		private TEntityId _identifier;

		public TEntityId Identifier
		{
			get
			{
				return _identifier;
			}
			private set
			{
				_identifier = value;
			}
		}

		public abstract void Initialize(TEntity entity);
		
		public abstract void CleanUp();

		public enum DespawnType 
		{
			Manual,
			Time
		}

		public DespawnType despawnType = DespawnType.Time;
		public float despawnTime = 3.0f;

		private float currentDespawnTime;

		public void Setup(TEntity entity, TEntityId entityId)
		{
			this.Identifier = entityId;
			this.Initialize(entity);

			if (despawnType == DespawnType.Time)
			{
				// Example: with despawnTime 3, Return runs on the first frame after about three
				// seconds have passed.
				currentDespawnTime = despawnTime;
			}
		}

		protected virtual void Update()
		{
			if (currentDespawnTime > 0.0f)
			{
				currentDespawnTime -= Time.deltaTime;
				if (currentDespawnTime <= 0.0f)
				{
                    Return();
				}
			}
		}

		public void Return()
        {
            this.CleanUp();
			Singletons.Pool.Return(this.gameObject);
			this.currentDespawnTime = 0.0f;
			this.Identifier = default(TEntityId);
		}
	}
}
