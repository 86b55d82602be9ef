/*
 * Mirrors screen-space touch components on input entities into world-space components, using the
 * camera in the core context. Four systems first remove a world component whenever its screen
 * counterpart is removed. Four more then add world start, drag, end and touch components from
 * newly added screen components. A last system ends every open world touch when the camera is
 * removed. Drag, end and touch are converted only for entities that already have a world start, so
 * world data follows only touches whose start was converted.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class WorldTouchInputFeature : Feature
    {
        public WorldTouchInputFeature(InputContext inputContext, CoreContext coreContext)
        {
            // Removals are registered before additions. If a screen component is removed and added
            // again, the old world component is then gone before the matching Add call, which
            // Entitas rejects when the component already exists.
            Add(new RemoveWorldTouchDragForRemovedTouchDragInputSystem(inputContext));
            Add(new RemoveWorldTouchEndForRemovedTouchEndInputSystem(inputContext));
            Add(new RemoveWorldTouchForRemovedTouchInputSystem(inputContext));
            Add(new RemoveWorldTouchStartForRemovedTouchStartInputSystem(inputContext));
            Add(new AddWorldTouchStartForTouchStartInputSystem(inputContext, coreContext));
            Add(new AddWorldTouchDragForTouchDragInputSystem(inputContext, coreContext));
            Add(new AddWorldTouchEndForTouchEndInputSystem(inputContext, coreContext));
            Add(new AddWorldTouchForTouchInputSystem(inputContext, coreContext));
            // Runs after the additions, so its query also sees world touches added earlier in the
            // same pass.
            Add(new AddWorldTouchEndOnCameraRemovedSystem(coreContext, inputContext));
        }
    }

    /// <summary>
    /// Clears the world drag when the screen-space drag component is removed; the other three
    /// removal systems below follow the same pattern for end, touch and start.
    /// </summary>
    public class RemoveWorldTouchDragForRemovedTouchDragInputSystem : ReactiveSystem<InputEntity>
    {
        public RemoveWorldTouchDragForRemovedTouchDragInputSystem(InputContext inputContext) : base(inputContext)
        {
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            // Removed() makes the collector gather entities that lost TouchDrag since this system
            // last ran.
            return context.CreateCollector(InputMatcher.TouchDrag.Removed());
        }

        protected override bool Filter(InputEntity entity)
        {
            // Entities that never got a world drag are skipped, since removing an absent component
            // fails in Entitas.
            return entity.hasWorldTouchDrag;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveWorldTouchDrag();
            }
        }
    }

    public class RemoveWorldTouchEndForRemovedTouchEndInputSystem : ReactiveSystem<InputEntity>
    {
        public RemoveWorldTouchEndForRemovedTouchEndInputSystem(InputContext inputContext) : base(inputContext)
        {
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.TouchEnd.Removed());
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.hasWorldTouchEnd;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveWorldTouchEnd();
            }
        }
    }

    public class RemoveWorldTouchForRemovedTouchInputSystem : ReactiveSystem<InputEntity>
    {
        public RemoveWorldTouchForRemovedTouchInputSystem(InputContext inputContext) : base(inputContext)
        {
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.Touch.Removed());
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.hasWorldTouch;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveWorldTouch();
            }
        }
    }

    public class RemoveWorldTouchStartForRemovedTouchStartInputSystem : ReactiveSystem<InputEntity>
    {
        public RemoveWorldTouchStartForRemovedTouchStartInputSystem(InputContext inputContext) : base(inputContext)
        {
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.TouchStart.Removed());
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.hasWorldTouchStart;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveWorldTouchStart();
            }
        }
    }

    /// <summary>
    /// Converts the screen start position to a world point from the camera's transform, pixel size
    /// and orthographic size, keeping the start time.
    /// </summary>
    public class AddWorldTouchStartForTouchStartInputSystem : ReactiveSystem<InputEntity>
    {
        private CoreContext context;

        public AddWorldTouchStartForTouchStartInputSystem(InputContext inputContext, CoreContext coreContext) : base(inputContext)
        {
            context = coreContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.TouchStart);
        }

        protected override bool Filter(InputEntity entity)
        {
            // Starts collected while no camera exists are dropped, because the collector is
            // cleared after each run. The later drag, end and touch systems then skip that touch,
            // because it has no world start.
            return entity.hasTouchStart && context.hasCamera;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            CameraComponent cameraComponent = context.camera;

            foreach (InputEntity entity in entities)
            {
                System.Numerics.Vector2 worldTouchStart = Maths.ScreenToWorldPoint(entity.touchStart.screenPosition, context.camera.transform, context.camera.pixelRect.Size, context.camera.orthographicSize);
                entity.AddWorldTouchStart(worldTouchStart, entity.touchStart.time);
            }
        }
    }

    public class AddWorldTouchDragForTouchDragInputSystem : ReactiveSystem<InputEntity>
    {
        private CoreContext context;

        public AddWorldTouchDragForTouchDragInputSystem(InputContext inputContext, CoreContext coreContext) : base(inputContext)
        {
            context = coreContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.TouchDrag);
        }

        protected override bool Filter(InputEntity entity)
        {
            // Requiring a world start keeps drags of unconverted touches from being converted.
            return entity.hasTouchDrag && entity.hasWorldTouchStart && context.hasCamera;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            CameraComponent cameraComponent = context.camera;

            foreach (InputEntity entity in entities)
            {
                // The drag is a screen delta, not a position. The delta is mapped as if it were a
                // point, and the world point of the screen origin is subtracted. This removes the
                // part of the mapping that does not depend on the input. For example, if the
                // origin maps to world (10, 5) and a delta of (20, 0) maps to (12, 5), the world
                // drag is (2, 0).
                System.Numerics.Vector2 worldTouchDrag = Maths.ScreenToWorldPoint(entity.touchDrag.deltaScreenPosition, context.camera.transform, context.camera.pixelRect.Size,
                        context.camera.orthographicSize) - Maths.ScreenToWorldPoint(System.Numerics.Vector2.Zero, context.camera.transform, context.camera.pixelRect.Size, context.camera.orthographicSize);

                // The delta time is copied unchanged from the screen drag.
                entity.AddWorldTouchDrag(worldTouchDrag, entity.touchDrag.deltaTime);
            }
        }
    }

    public class AddWorldTouchEndForTouchEndInputSystem : ReactiveSystem<InputEntity>
    {
        private CoreContext context;

        public AddWorldTouchEndForTouchEndInputSystem(InputContext inputContext, CoreContext coreContext) : base(inputContext)
        {
            context = coreContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.TouchEnd);
        }

        protected override bool Filter(InputEntity entity)
        {
            // The end is converted only if the start was, so each world end has a matching world
            // start.
            return entity.hasTouchEnd && entity.hasWorldTouchStart && context.hasCamera;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            CameraComponent cameraComponent = context.camera;

            foreach (InputEntity entity in entities)
            {
                System.Numerics.Vector2 worldTouchEnd = Maths.ScreenToWorldPoint(entity.touchEnd.screenPosition, context.camera.transform, context.camera.pixelRect.Size,
                    context.camera.orthographicSize);

                entity.AddWorldTouchEnd(worldTouchEnd, entity.touchEnd.time);
            }
        }
    }
    public class AddWorldTouchForTouchInputSystem : ReactiveSystem<InputEntity>
    {
        private CoreContext context;

        public AddWorldTouchForTouchInputSystem(InputContext inputContext, CoreContext coreContext) : base(inputContext)
        {
            context = coreContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.Touch);
        }

        protected override bool Filter(InputEntity entity)
        {
            // Same rule as for end: the current touch position is converted only after a world
            // start exists.
            return entity.hasTouch && entity.hasWorldTouchStart && context.hasCamera;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            CameraComponent cameraComponent = context.camera;

            foreach (InputEntity entity in entities)
            {
                System.Numerics.Vector2 worldTouch = Maths.ScreenToWorldPoint(entity.touch.screenPosition, context.camera.transform, context.camera.pixelRect.Size, context.camera.orthographicSize);
                // Unlike the other world components, this one also carries the finger id from the
                // screen touch.
                entity.AddWorldTouch(entity.touch.fingerId, worldTouch, entity.touch.time);
            }
        }
    }

    /// <summary>
    /// When a core entity loses its camera, each input entity with a world touch but no world end
    /// gets a world end at its last world touch position and time. Without a camera, the end system
    /// above cannot convert a later screen end, so open touches are ended here.
    /// </summary>
    public class AddWorldTouchEndOnCameraRemovedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly InputContext inputContext;

        public AddWorldTouchEndOnCameraRemovedSystem(CoreContext coreContext, InputContext inputContext) : base(coreContext)
        {
            this.inputContext = inputContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Camera.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Skips entities whose camera was added back before this system ran.
            return !entity.hasCamera;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // The cast exposes NoneOf on the single-component matcher. The query runs once per
                // removed camera entity. Entities ended on an earlier pass now have a world end,
                // so they are excluded and no end is added twice.
                InputEntity[] worldTouchEntitiesWithoutTouchEnd = inputContext.GetEntities(((IAnyOfMatcher<InputEntity>)InputMatcher.WorldTouch).NoneOf(InputMatcher.WorldTouchEnd));

                foreach (InputEntity worldTouchEntityWithoutTouchEnd in worldTouchEntitiesWithoutTouchEnd)
                {
                    worldTouchEntityWithoutTouchEnd.AddWorldTouchEnd(worldTouchEntityWithoutTouchEnd.worldTouch.worldPosition, worldTouchEntityWithoutTouchEnd.worldTouch.time);
                }
            }
        }
    }

}
