/*
 * Shows one shop menu category tab with its category name, whether it is selected and, for each
 * category except Treasure, whether it is night. Setting the category re-sorts the tab among its
 * siblings by the category enum's order. A click sends an action that selects the tab's category.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ShopMenuCategoryItemUI : UISortedEntityStateView<ShopMenuCategoryItemUI>,
		IShopMenuCategoryItemStateListener, IShopMenuCategoryItemIsSelectedStateListener, INightUniqueStateListener
	{
		#region Unity properties

		public StringViews categoryViews;
		public BoolViews selectedViews;
		public BoolViews nightViews;

		#endregion

		private ShopMenuCategoryItemType type;
		public ShopMenuCategoryItemType CategoryType
		{
			get { return type; }
			// Each assignment through this setter re-sorts. CleanUp and removal write the field
			// directly and do not re-sort.
			private set
			{
				type = value;
				UpdateSorting();
			}
		}

		public override int CompareTo(ShopMenuCategoryItemUI other)
		{
			// Enum CompareTo orders the tabs by the categories' underlying numeric values.
			return CategoryType.CompareTo(other.CategoryType);
		}

		#region UIEntityStateView methods

		public override void InitializeListener(UIEntityId identifier, UIEntity listener)
		{
			listener.AddShopMenuCategoryItemStateListener(identifier, this);
			listener.AddShopMenuCategoryItemIsSelectedStateListener(identifier, this);
		}

		public void OnClick()
		{
			var e = UnityContexts.SharedInstance.Action.CreateEntity();
			// Sends the current type field, which is None after CleanUp or removal.
			e.AddSelectShopMenuCategoryItemAction(type);
		}

		protected override void CleanUp()
		{
			categoryViews.Clear();
			selectedViews.Clear();
			nightViews.Clear();

			type = ShopMenuCategoryItemType.None;
		}
		#endregion

		#region IShopMenuCategoryItemIsSelectedStateListener methods

		void IShopMenuCategoryItemIsSelectedStateListener.IsShopMenuCategoryItemIsSelectedChanged(bool newValue)
		{
			selectedViews.Value = newValue;
		}

		#endregion

		#region IShopMenuCategoryItemStateListener methods

		void IShopMenuCategoryItemStateListener.ShopMenuCategoryItemChanged(ShopMenuCategoryItemType newType)
		{
			CategoryType = newType;
			categoryViews.Value = CategoryType.ToString();

			var entity = GetListenerEntity();
			// Treasure tabs never register for night state, so their night views stay cleared.
			// Registration also needs an existing listener entity.
			if (newType != ShopMenuCategoryItemType.Treasure && entity != null)
			{
				entity.ReplaceNightUniqueStateListener(this);
			}
		}

		void IShopMenuCategoryItemStateListener.ShopMenuCategoryItemRemoved()
		{
			categoryViews.Clear();

			type = ShopMenuCategoryItemType.None;
		}
		#endregion

		#region INightUniqueStateListener methods
		void INightUniqueStateListener.NightChanged(NightId newId)
		{
			nightViews.Value = true;
		}
		void INightUniqueStateListener.NightRemoved()
		{
			nightViews.Value = false;
		}
		#endregion		
	}
}
