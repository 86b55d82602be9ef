/*
 * Exposes read-only camera data: its transform matrix, pixel rectangle and orthographic size, plus
 * a flag for whether a camera exists.
 */
using System.Drawing;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
public interface ICameraInfoProvider
{
	Matrix4x4 CameraTransform
	{
		get;
	}

	RectangleF PixelRect
	{
		get;
	}

	float OrthographicSize
	{
		get;
	}

	bool CameraExists
	{
		get;
	}
}

}
