/*
 * Copies the camera provider's transform, orthographic size and pixel rect into the context's
 * singleton Camera component on every execute. The component is removed while the provider reports
 * no camera, added when one appears, and replaced only when a value differs.
 */
using System;
using System.Numerics;
using System.Drawing;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ApplyCameraInfoToCameraComponentSystem : IExecuteSystem
    { 
        private readonly CoreContext context;
        private readonly ICameraInfoProvider cameraInfoProvider;

        public ApplyCameraInfoToCameraComponentSystem(CoreContext coreContext, ICameraInfoProvider cameraTransformProvider)
        {
            context = coreContext;
            cameraInfoProvider = cameraTransformProvider;
        }


        public void Execute()
        {
            // Removing the component makes hasCamera false, so readers such as CameraService must
            // not read the camera while it is absent.
            if (!cameraInfoProvider.CameraExists)
            {
                if (context.hasCamera)
                {
                    context.RemoveCamera();
                }

                return;
            }

            Matrix4x4 cameraTransform = cameraInfoProvider.CameraTransform;
            System.Single cameraOrthographicSize = cameraInfoProvider.OrthographicSize;
            System.Drawing.RectangleF cameraPixelRect = cameraInfoProvider.PixelRect;

            if (context.hasCamera)
            {
                // Values are compared exactly. With no difference, no replace event fires, and
                // systems watching Camera do not react in a frame where the camera did not move.
                if (context.camera.transform != cameraTransform ||
                    context.camera.orthographicSize != cameraOrthographicSize ||
                    context.camera.pixelRect != cameraPixelRect)
                {
                    context.ReplaceCamera(cameraTransform, cameraOrthographicSize, cameraPixelRect);
                }
            }
            else
            {
                context.SetCamera(cameraTransform, cameraOrthographicSize, cameraPixelRect);
            }
        }
    }
}
