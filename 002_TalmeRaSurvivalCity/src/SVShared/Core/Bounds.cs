using System;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Axis-aligned box stored as a center and half-size ("extends"). It is a value type, so
    /// Encapsulate on a copy leaves the original unchanged.
    /// </summary>
    public struct Bounds : IEquatable<Bounds>
    {
        public Vector2 center;
        public Vector2 extends;

        /// <summary>
        /// The box starts as the single point at position and then grows to the shape, so position
        /// stays inside even when the shape lies elsewhere.
        /// </summary>
        public Bounds(Vector2 position, Shape2D shape)
        {
            center = position;
            extends = Vector2.Zero;
            Encapsulate(shape);
        }
        
        public Bounds(Vector2 center, Vector2 extends)
        {
            this.center.X = center.X;
            this.center.Y = center.Y;
            this.extends.X = extends.X;
            this.extends.Y = extends.Y;
        }

        public Bounds(Vector2 position)
        {
            center.X = position.X;
            center.Y = position.Y;
            extends.X = 0;
            extends.Y = 0;
        }

        /// <summary>
        /// Starts at the shape's offset instead, so only the shape itself is enclosed.
        /// </summary>
        public Bounds(Shape2D shape)
        {
            center.X = shape.offset.X;
            center.Y = shape.offset.Y;
            extends.X = 0;
            extends.Y = 0;
            Encapsulate(shape);
        }

        #region 封装器
        /// <summary>The minimal point of the bounding box.</summary>		
        public Vector2 Min
        {
            get { return center - extends; }
        }

        /// <summary>The maximal point of the box.</summary>		
        public Vector2 Max
        {
            get { return center + extends; }
        }

        /// <summary>The size of the box in both dimensions.</summary>		
        public Vector2 Size
        {
            get { return extends * 2; }
        }

        /// <summary>The total width of the box.</summary>		
        public float Width
        {
            get { return extends.X * 2; }
        }

        /// <summary>The total height of the box.</summary>		
        public float Height
        {
            get { return extends.Y * 2; }
        }

        /// <summary>The most left value of the box.</summary>		
        public float Left
        {
            get { return center.X - extends.X; }
        }

        /// <summary>The most right value of the box.</summary>		
        public float Right
        {
            get { return center.X + extends.X; }
        }

        /// <summary>The most bottom value of the box.</summary>		
        public float Bottom
        {
            get { return center.Y - extends.Y; }
        }

        /// <summary>The most top value of the box.</summary>		
        public float Top
        {
            get { return center.Y + extends.Y; }
        }

        /// <summary>
        ///     <para>A bounding box collapsed to the origin with zero extents.</para>
        /// </summary>
        public static Bounds Empty
        {
            get
            {
                return new Bounds(Vector2.Zero, Vector2.Zero);
            }
        }

        /// <summary>
        ///     <para>True if the bounds have no positive extent in either dimension.</para>
        /// </summary>
        public bool IsEmpty
        {
            // A point or a line with zero extent on one axis also counts as empty, as does any
            // negative extent.
            get { return extends.X <= 0 || extends.Y <= 0; }
        }
        #endregion

        #region 包含,相交
        /// <summary>Determines whether this bounding box intersects another bounding box.</summary>
        /// <param name="bounds">The bounding box to check against this one.</param>
        public bool IntersectsWith(Bounds bounds)
        {
            // Overlap when the center distance on each axis is no more than the summed half-sizes.
            // Touching edges count: centers 0 and 3 with extents 1 and 2 give 3 - 3 = 0, which is
            // true.
            return Math.Abs(center.X - bounds.center.X) - (extends.X + bounds.extends.X) <= 0f && Math.Abs(center.Y - bounds.center.Y) - (extends.Y + bounds.extends.Y) <= 0f;
        }

        /// <summary>Determines whether this bounding box contains another bounding box.</summary>
        /// <param name="bounds">The bounding box to check for containment.</param>
        public bool Contains(Bounds bounds)
        {
            // Bounds are inclusive, so two equal boxes contain each other.
            return bounds.Left >= Left && bounds.Right <= Right && bounds.Top <= Top && bounds.Bottom >= Bottom;
        }

        /// <summary>
        /// The current box is always kept, so growing Bounds.Empty always takes in the origin.
        /// </summary>
        public void Encapsulate(Bounds bounds)
        {
            Encapsulate(new Vector2(bounds.Left, bounds.Bottom), new Vector2(bounds.Right, bounds.Top));
        }

        public void Encapsulate(Vector2 min, Vector2 max)
        {
            SetBottomLeftTopRight(Vector2.Min(Min, min), Vector2.Max(Max, max));
        }

        public void Encapsulate(Vector2 point)
        {
            SetBottomLeftTopRight(Vector2.Min(Min, point), Vector2.Max(Max, point));
        }
        
        public void Encapsulate(Shape2D shape)
        {
            switch (shape.type)
            {
                case Shape2D.ShapeType.Point:
                    Encapsulate(shape.offset);
                    break;
                case Shape2D.ShapeType.Circle:
                    // Encloses the full circle of Radius around offset.
                    Encapsulate(new Vector2(shape.offset.X - shape.Radius, shape.offset.Y - shape.Radius), new Vector2(shape.offset.X + shape.Radius, shape.offset.Y + shape.Radius));
                    break;
                case Shape2D.ShapeType.AaRect:
                    Encapsulate(shape.BotLeft, shape.TopRight);
                    break;
                // Uses the whole circle of Radius, so the box covers the cone in any direction.
                case Shape2D.ShapeType.Cone:
                    Encapsulate(new Vector2(shape.offset.X - shape.Radius, shape.offset.Y - shape.Radius), new Vector2(shape.offset.X + shape.Radius, shape.offset.Y + shape.Radius));
                    break;
                // Any other shape type throws, and the constructors taking a Shape2D pass this
                // exception on.
                default:
                    throw new NotImplementedException($"{shape.type} is not implemented yet");
            }
        }
        #endregion

        /// <summary>Sets the Bounds from the lower and upper values of two 2D vectors.</summary>
        /// <param name="bottomLeft">The minimal point of the box.</param>
        /// <param name="topRight">The maximal point of the box.</param>
        public void SetBottomLeftTopRight(Vector2 bottomLeft, Vector2 topRight)
        {
            // For bottomLeft (0,0) and topRight (4,2), extends is (2,1) and center is (2,1).
            // Swapped corners give negative extents, which IsEmpty reports as empty.
            extends = (topRight - bottomLeft) * 0.5f;
            center = bottomLeft + extends;
        }
        
		public override string ToString()
		{
            return string.Format("Bounds X:{0}, Y:{1}, Width:{2}, Height:{3}", center.X, center.Y, extends.X, extends.Y);
		}

        public override bool Equals(object obj)
        {
            return obj is Bounds && Equals((Bounds)obj);
        }

        public bool Equals(Bounds other)
        {
            return center.Equals(other.center) &&
                   extends.Equals(other.extends);
        }

        public override int GetHashCode()
        {
            // Hashes the same two fields that Equals compares, so equal boxes hash alike.
            int hashCode = -409951374;
            hashCode = hashCode * -1521134295 + center.GetHashCode();
            hashCode = hashCode * -1521134295 + extends.GetHashCode();
            return hashCode;
        }
    }
}
