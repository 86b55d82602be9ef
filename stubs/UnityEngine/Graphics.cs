// Stand-in for what the engine draws and plays (UnityEngine Camera, Canvas, Sprite, Font, Renderer,
// SpriteRenderer, ParticleSystem, AudioSource, Collider2D, AssetBundle, Rect, Matrix4x4):
// plain objects that hold their values and draw nothing.
using System;

namespace UnityEngine
{
    /// <summary>A rectangle by position and size.</summary>
    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    /// <summary>A 4x4 transformation matrix; only scaling is made here.</summary>
    public struct Matrix4x4
    {
        public Vector3 scale;

        public static Matrix4x4 Scale(Vector3 vector)
        {
            return new Matrix4x4 { scale = vector };
        }
    }

    /// <summary>Whether SendMessage needs a receiver.</summary>
    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver
    }

    /// <summary>A camera; <see cref="main"/> is the scene's one camera.</summary>
    public sealed class Camera : Behaviour
    {
        static Camera mainCamera;

        /// <summary>The scene's main camera, made on first use.</summary>
        public static Camera main
        {
            get
            {
                if (!mainCamera)
                {
                    var gameObject = new GameObject("Main Camera");
                    mainCamera = gameObject.AddComponent<Camera>();
                }
                return mainCamera;
            }
        }

        public float orthographicSize { get; set; } = 5f;

        /// <summary>An orthographic camera: the world point relative to the camera, in pixels, from the screen's centre.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            float pixelsPerUnit = Screen.height / (2f * orthographicSize);
            var relative = position - transform.position;
            return new Vector3(Screen.width / 2f + relative.x * pixelsPerUnit, Screen.height / 2f + relative.y * pixelsPerUnit, relative.z);
        }
    }

    /// <summary>The root of a UI.</summary>
    public sealed class Canvas : Behaviour
    {
        public Camera worldCamera { get; set; }
    }

    /// <summary>An image asset.</summary>
    public sealed class Sprite : Object
    {
        public Rect textureRect { get; set; }
    }

    /// <summary>A font asset.</summary>
    public sealed class Font : Object
    {
    }

    /// <summary>The style of a font.</summary>
    public enum FontStyle
    {
        Normal
    }

    /// <summary>Draws something.</summary>
    public class Renderer : Component
    {
    }

    /// <summary>Draws a sprite.</summary>
    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    /// <summary>A particle effect.</summary>
    public sealed class ParticleSystem : Component
    {
    }

    /// <summary>A sound source.</summary>
    public sealed class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    /// <summary>A 2D collider shape.</summary>
    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
    }

    /// <summary>A downloaded bundle of assets.</summary>
    public sealed class AssetBundle : Object
    {
    }

    /// <summary>A 128-bit hash, of an asset bundle's content.</summary>
    public struct Hash128
    {
    }
}
