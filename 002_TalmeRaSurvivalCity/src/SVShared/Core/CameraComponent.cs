using Entitas;
using System.ComponentModel;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
using System.Drawing;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Unique Core-context component, so at most one entity holds it. It stores a Matrix4x4
    /// transform, an orthographic size and a RectangleF pixel rectangle.
    /// </summary>
    [Core]
    [Unique]
    public class  CameraComponent : Entitas.IComponent
    {
        public  Matrix4x4 transform;
        public  float orthographicSize;
        public  RectangleF pixelRect;
    }
}
