/*
 * Serializable shape description that CreateShape2D turns into a Shape2D; shapeType chooses which
 * of the other fields are read.
 */
using System;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class ShapeBalanceValues
  {
    // Base
    public ShapeType shapeType;
    public Vector2 offset;
    public Vector2 size;

    // Circle & Cone
    public float radius;

    // Cone
    public float direction;
    public float angle;

    /// <summary>
    /// Circle reads offset and radius, Cone adds direction and angle, Rect reads offset and size
    /// and ignores the rest, Point reads only offset; any other shapeType throws
    /// NotSupportedException.
    /// </summary>
    public Shape2D CreateShape2D()
    {
      switch (shapeType)
      {
        case ShapeType.Circle:
          return Shape2D.Circle(offset, radius);
        case ShapeType.Cone:
          return Shape2D.Cone(offset, radius, direction, angle);
        case ShapeType.Rect:
          return Shape2D.Rect(offset, size);
        case ShapeType.Point:
          return Shape2D.Point(offset);
        default: throw new NotSupportedException();
      }
    }
  }
}
