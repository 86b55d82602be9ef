/*
 * Displays a single floating damage number. The spawner positions it in world space and shows the
 * damage through bound views, and an attached component can send it back to the pool.
 */
using Loxodon.Framework.Asynchronous;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
  public class HitIndicatorView : MonoBehaviour
  {

    public ReturnObjectToPoolAfterTime returnObjectComponent;
    public BoolViews showIndicatorViews;
    public Vector3Views positionViews;
    public FloatViews damageStringView;

    /// <summary>
    /// Reuses the delay already configured on the return component, unlike the spawners, which pass
    /// 2.
    /// </summary>
    public void SetupObjectReturn(IAsyncResult<GameObject> obj)
    {
      returnObjectComponent.SetUp(obj,returnObjectComponent.time);
    }
    
    public void InitializeListener(float damage, System.Numerics.Vector2 position)
    {
      // The shared numeric vector is converted to a Unity vector before it reaches the position
      // views.
      positionViews.Value = Shared2Unity.Convert(position);
      showIndicatorViews.Value = true ;
      damageStringView.Value = damage ;
    }
    /// <summary>
    /// Unity calls Reset in the editor when the component is added or reset, so this only clears
    /// the editor-time view state.
    /// </summary>
    protected void Reset()
    {
      showIndicatorViews.Clear();
      positionViews.Clear();
      damageStringView.Clear();
    }
  }
}
