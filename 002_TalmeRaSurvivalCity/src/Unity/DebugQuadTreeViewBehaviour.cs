/*
 * A MonoBehaviour holding a quad tree service and a group of core entities; it defines no methods.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DebugQuadTreeViewBehaviour : MonoBehaviour
    {
        private IQuadTreeService quadTreeService;
        private IGroup<CoreEntity> boundsGroup;

    }
}
