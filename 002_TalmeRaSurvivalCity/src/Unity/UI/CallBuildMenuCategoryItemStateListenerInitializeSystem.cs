/*
 * Gives each category-item state listener the current item type of its target as soon as the
 * listener joins the listener group, so it does not have to wait for the next change. Initialize
 * fetches the group and subscribes to it. TearDown unsubscribes and nulls the group, so TearDown
 * must come after Initialize.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallBuildMenuCategoryItemStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
    IGroup<UIEntity> listenerGroup;

    global::UIContext uIContext;

    IContext<UIEntity> uiContext2;

    public CallBuildMenuCategoryItemStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
        this.uIContext = uIContext;
        this.uiContext2 = uiContext2;
        }

    public void Initialize() {
        listenerGroup = uiContext2.GetGroup(UIMatcher.BuildMenuCategoryItemStateListener);
        listenerGroup.OnEntityAdded += Execute;
        }


    public void TearDown() {
        listenerGroup.OnEntityAdded -= Execute;
        listenerGroup = null;
        }

    /// <summary>
    /// Listeners already in the group when Initialize runs get no call here. If the target id has
    /// no entity, or the entity has no item, the listener also gets no call.
    /// </summary>
    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
        
        var entity = uIContext.GetEntityWithId(listener.buildMenuCategoryItemStateListener.targetEntityId);
        if(entity != null && entity.hasBuildMenuCategoryItem) {
            listener.buildMenuCategoryItemStateListener.listener.BuildMenuCategoryItemChanged(entity.buildMenuCategoryItem.type);
            }
        }
    }
}
