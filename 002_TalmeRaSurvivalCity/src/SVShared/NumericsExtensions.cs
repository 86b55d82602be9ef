namespace System.Numerics
{
    /// <summary>
    /// The vector, matrix and quaternion helpers the shared rule code calls on the System.Numerics
    /// types: instance-style Normalize and Invert, the engine-style matrix calls (TRS, SetRow,
    /// MultiplyPoint3x4, MultiplyVector) and the angle between two directions.
    /// </summary>
    public static class NumericsExtensions
    {
        /// <summary>
        /// The unit vector in the same direction; a zero vector stays zero.
        /// </summary>
        public static Vector2 Normalize(this Vector2 value)
        {
            float length = value.Length();
            return length > 0f ? value / length : Vector2.Zero;
        }

        /// <summary>
        /// The inverse; a matrix that cannot be inverted gives a matrix of NaN.
        /// </summary>
        public static Matrix4x4 Invert(this Matrix4x4 matrix)
        {
            Matrix4x4.Invert(matrix, out Matrix4x4 result);
            return result;
        }

        /// <summary>
        /// Row 0 to 3 replaced by the vector's X, Y, Z and W.
        /// </summary>
        public static void SetRow(ref this Matrix4x4 matrix, int row, Vector4 value)
        {
            switch (row)
            {
                case 0: matrix.M11 = value.X; matrix.M12 = value.Y; matrix.M13 = value.Z; matrix.M14 = value.W; break;
                case 1: matrix.M21 = value.X; matrix.M22 = value.Y; matrix.M23 = value.Z; matrix.M24 = value.W; break;
                case 2: matrix.M31 = value.X; matrix.M32 = value.Y; matrix.M33 = value.Z; matrix.M34 = value.W; break;
                case 3: matrix.M41 = value.X; matrix.M42 = value.Y; matrix.M43 = value.Z; matrix.M44 = value.W; break;
                default: throw new ArgumentOutOfRangeException(nameof(row));
            }
        }

        /// <summary>
        /// The point transformed by rotation, scale and translation (the projective part is
        /// ignored).
        /// </summary>
        public static Vector3 MultiplyPoint3x4(this Matrix4x4 matrix, Vector3 point)
        {
            return Vector3.Transform(point, matrix);
        }

        /// <summary>
        /// The direction transformed by rotation and scale only.
        /// </summary>
        public static Vector3 MultiplyVector(this Matrix4x4 matrix, Vector3 direction)
        {
            return Vector3.TransformNormal(direction, matrix);
        }

        extension(Matrix4x4)
        {
            /// <summary>
            /// Scale, then rotate, then translate.
            /// </summary>
            public static Matrix4x4 TRS(Vector3 translation, Quaternion rotation, Vector3 scale)
            {
                return Matrix4x4.CreateScale(scale) * Matrix4x4.CreateFromQuaternion(rotation) * Matrix4x4.CreateTranslation(translation);
            }
        }

        extension(Quaternion)
        {
            /// <summary>
            /// Rotation from angles in radians about X (pitch), Y (yaw) and Z (roll).
            /// </summary>
            public static Quaternion CreateFromPitchYawRoll(float pitch, float yaw, float roll)
            {
                return Quaternion.CreateFromYawPitchRoll(yaw, pitch, roll);
            }
        }

        extension(Vector2)
        {
            /// <summary>
            /// Signed angle in radians from a to b, from -pi to pi; counter-clockwise is positive.
            /// </summary>
            public static float AngleBetween(Vector2 a, Vector2 b)
            {
                return (float)Math.Atan2(a.X * b.Y - a.Y * b.X, a.X * b.X + a.Y * b.Y);
            }
        }
    }
}
