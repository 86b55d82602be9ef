/*
 * Shows one build-menu category entry with its label and selected state. It takes part in a sorted
 * list ordered by category, and a click requests that category's selection through an action
 * entity.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class BuildMenuCategoryItemUI : UISortedEntityStateView<BuildMenuCategoryItemUI>, IBuildMenuCategoryItemStateListener, IBuildMenuItemSelectedStateListener
  {
    public StringViews categoryViews;

    public BoolViews selectedViews;

    public BuildMenuCategoryType CategoryType
    {
      get => this.categoryType;
      // Going through this setter re-sorts the item. CleanUp and the removed callback write the
      // backing field directly, so they do not trigger a re-sort.
      private set
      {
        this.categoryType = value;
        UpdateSorting();
      }
    }


    private BuildMenuCategoryType categoryType;

    public void OnClick()
    {
      UnityContexts.SharedInstance.Action.CreateEntity().AddSelectBuildMenuCategoryItemAction(this.categoryType);
    }

    public override int CompareTo(BuildMenuCategoryItemUI other)
    {
      // Compares the enum values, so items appear in the enum's declared order.
      return this.CategoryType.CompareTo(other.CategoryType);
    }

    public override void InitializeListener(UIEntityId identifier, UIEntity listener)
    {
      listener.AddBuildMenuCategoryItemStateListener(identifier, this);
      listener.AddBuildMenuItemSelectedStateListener(identifier, this);
    }

    protected override void CleanUp()
    {
      this.categoryType = BuildMenuCategoryType.None;
      this.categoryViews.Clear();
      this.selectedViews.Clear();
    }

    void IBuildMenuCategoryItemStateListener.BuildMenuCategoryItemChanged(BuildMenuCategoryType newType)
    {
      // The label is the enum member's name, set before the category so the re-sort happens after
      // the text is updated.
      this.categoryViews.Value = newType.ToString();
      this.CategoryType = newType;
    }

    void IBuildMenuCategoryItemStateListener.BuildMenuCategoryItemRemoved()
    {
      this.categoryType = BuildMenuCategoryType.None;
      this.categoryViews.Clear();
    }

    void IBuildMenuItemSelectedStateListener.IsBuildMenuItemSelectedChanged(bool newValue)
    {
      this.selectedViews.Value = newValue;
    }
  }
}
