/*
 * When a UI entity gains a DetectionRangeStateListener, looks up the core entity whose Id matches
 * the listener's targetEntityId and, if that entity already has a DetectionRange, hands its
 * current shape to the listener once. Initialize hooks the UI listener group's OnEntityAdded and
 * TearDown unhooks it, so TearDown relies on Initialize having run first.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallDetectionRangeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;

		public CallDetectionRangeStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.DetectionRangeStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        #endregion

        #region ITearDownSystem implementation

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        #endregion

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = coreContext.GetEntityWithId(listener.detectionRangeStateListener.targetEntityId);
            // A missing target, or one without DetectionRange, produces no call; this class sends
            // only the initial value and never reports later changes.
            if (targetEntity != null)
            {
                if (targetEntity.hasDetectionRange)
                {
                    listener.detectionRangeStateListener.listener.DetectionRangeChanged(targetEntity.detectionRange.shape);
                }
            }
        }
    }
}
