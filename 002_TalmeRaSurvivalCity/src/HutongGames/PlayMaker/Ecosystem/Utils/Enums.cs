/*
 * Selection options for PlayMaker ecosystem actions: which camera or owner to use, where events
 * and FSM lookups are aimed, where FSM variables come from, and which variable type a selection
 * accepts. Values are implicit and start at zero.
 */
using System;

namespace HutongGames.PlayMaker.Ecosystem.Utils
{
    public enum CameraSelectionOptions
    {
        MainCamera,
        Owner,
        SpecifyGameObject,
    }

    public enum OwnerSelectionOptions
    {
        Owner,
        SpecifyGameObject,
    }

    public enum ProxyEventTarget
    {
        Owner,
        GameObject,
        BroadCastAll,
        FsmComponent
    }

    public enum ProxyFsmTarget
    {
        Owner,
        GameObject,
        FsmComponent,
    }
    public enum ProxyFsmVariableTarget
    {
        Owner,
        GameObject,
        GlobalVariable,
        FsmComponent
    }

    public enum VariableSelectionChoice
    {
        /// <summary>
        /// Any is first with value 0, so a default-initialized choice is Any, and the concrete
        /// types start at 1.
        /// </summary>
        Any,

        Float,
        Int,
        Bool,
        GameObject,
        String,
        Vector2,
        Vector3,
        Color,
        Rect,
        Material,
        Texture,
        Quaternion,
        Object
    }
}
