/*
 * Lets a view move itself among its parent's children so the siblings stay ordered by its
 * CompareTo.
 */
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
	public abstract class SortedEntityStateViewBase<TObjectUI,TEntity,TEntityId>:EntityStateViewBase<TEntity,TEntityId>,IComparable<TObjectUI>
	{
		public abstract int CompareTo (TObjectUI other);

		protected void UpdateSorting ()
		{
			bool passedSelf = false;
			Transform parent = transform.parent;
			for (int i = 0; i < parent.childCount; i++)
			{
				Transform child = parent.GetChild(i);
				if (child != transform)
				{
					TObjectUI other = child.GetComponent<TObjectUI>();
					if (other != null && CompareTo(other) < 0)
					{
						// Once this view has been passed, moving it shifts later siblings down
						// one. With [A, self, B, C] and self sorting before C at i=3, index 2
						// gives [A, B, self, C].
						transform.SetSiblingIndex(passedSelf ? i - 1 : i);
						return;
					}
				}
				else
				{
					passedSelf = true;
				}
			}
			// No sibling sorts after this view, so it goes last.
			transform.SetAsLastSibling();
		}
	}
}
