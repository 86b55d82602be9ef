/*
 * Build menu category callbacks: a new BuildMenuCategoryType on change, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildMenuCategoryItemStateListener
    {
        void BuildMenuCategoryItemChanged(
                    BuildMenuCategoryType newType
        );

        void BuildMenuCategoryItemRemoved();
    }
}
