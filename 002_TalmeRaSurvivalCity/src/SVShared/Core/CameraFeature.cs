/*
 * Adds the system that keeps the context's Camera component in sync with the camera info provider.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CameraFeature : Feature
    {  
        public CameraFeature(CoreContext coreContext, ICameraInfoProvider cameraInfoProvider)
        {
            Add(new ApplyCameraInfoToCameraComponentSystem(coreContext, cameraInfoProvider));
        }
    }
}
