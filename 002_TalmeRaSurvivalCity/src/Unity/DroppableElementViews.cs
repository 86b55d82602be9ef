/*
 * Keeps one child view for each UI entity that carries the droppable element component. A listener
 * entity receives added and removed notifications for that group and hands them to the base group
 * state view. The item views are parented under DroppableElementItemParent instead of this
 * transform.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using UnityEngine;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
	public class DroppableElementViews : UIEntityGroupStateView<DroppableElementViewBase>, IDroppableElementEventListener
	{
		public Transform DroppableElementItemParent;

		void IDroppableElementEventListener.DroppableElementAddedOrRemoved(ICollection<UIEntityId> uiEntities)
		{
			this.ComponentAddedOrRemoved(uiEntities);
		}

		protected override IMatcher<UIEntity> GetMatcher()
		{
			return UIMatcher.DroppableElement;
		}

		protected override void InitializeListener(UIEntity listener)
		{
			listener.ReplaceDroppableElementEventListener(this);
		}

		protected override Transform UseAsParent { get { return DroppableElementItemParent; } }
	}
}
