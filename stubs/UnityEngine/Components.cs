// Stand-in for the Unity engine: the camera, renderers, sound, and the 2D bodies and colliders.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public Color backgroundColor;

        /// <summary>The enabled camera on the object tagged "MainCamera".</summary>
        public static Camera main =>
            GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>() is Camera camera && camera.enabled
                ? camera
                : null;
    }

    public class Material
    {
        public Color color = Color.white;
    }

    public class Sprite : Object { }

    public class Renderer : Component
    {
        public Material material = new Material();

        internal override Component CopyTo(GameObject owner)
        {
            var copy = (Renderer)base.CopyTo(owner);
            copy.material = new Material { color = material.color };
            return copy;
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    /// <summary>Stands in for the speaker: playing prints a line.</summary>
    public class AudioSource : Behaviour
    {
        public void Play() =>
            Console.WriteLine($"{gameObject.name}: AudioSource {Array.IndexOf(GetComponents<AudioSource>(), this)} plays");
    }

    public enum ForceMode2D
    {
        Force,
    }

    /// <summary>A body of mass 1 with no gravity: forces act on the next step, which moves the object.</summary>
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float angularVelocity;
        public float gravityScale = 1;

        Vector2 force;
        float torque;

        public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
        {
            this.force.x += force.x;
            this.force.y += force.y;
        }

        public void AddTorque(float torque, ForceMode2D mode = ForceMode2D.Force) => this.torque += torque;

        internal void Step(float deltaTime)
        {
            velocity.x += force.x * deltaTime;
            velocity.y += force.y * deltaTime;
            angularVelocity += torque * deltaTime;
            force = Vector2.zero;
            torque = 0;
            transform.position.x += velocity.x * deltaTime;
            transform.position.y += velocity.y * deltaTime;
        }
    }

    public class Collider2D : Behaviour { }

    public class CircleCollider2D : Collider2D { }
}
