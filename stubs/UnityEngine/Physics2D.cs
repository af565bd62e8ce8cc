// Stand-in for Unity's 2D physics: not the engine, only what the game's scripts call. Shapes are circles and
// axis-aligned boxes (a turned box takes the box round it); bodies fall and are slowed by drag, and pass through
// each other without bouncing; overlaps that begin and end send the collision and trigger messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public abstract class Collider2D : Behaviour
    {
        public bool isTrigger;

        // Centre and half extents in the world; radius is above 0 for a circle.
        internal abstract (Vector2 centre, Vector2 half, float radius) Shape();
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;

        internal override (Vector2 centre, Vector2 half, float radius) Shape()
        {
            Vector3 scale = transform.lossyScale;
            float r = radius * Math.Max(Math.Abs(scale.x), Math.Abs(scale.y));
            return (transform.position, new Vector2(r, r), r);
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);

        internal override (Vector2 centre, Vector2 half, float radius) Shape()
        {
            Vector3 scale = transform.lossyScale;
            float x = size.x * Math.Abs(scale.x) / 2, y = size.y * Math.Abs(scale.y) / 2;
            float turn = transform.WorldAngle * MathF.PI / 180, cos = Math.Abs(MathF.Cos(turn)), sin = Math.Abs(MathF.Sin(turn));
            return (transform.position, new Vector2(cos * x + sin * y, sin * x + cos * y), 0);
        }
    }

    public class Rigidbody2D : Component
    {
        public float gravityScale = 1;
        public float drag;
        public Vector2 velocity;
    }

    public class Collision2D
    {
        public GameObject gameObject;
        public Collider2D collider;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public static class Physics2D
    {
        internal static HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();

        // The collider under the point; where several are, the one nearest the camera.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            Collider2D found = null;
            foreach (Collider2D collider in Colliders())
            {
                var shape = collider.Shape();
                // The direction is ignored here: only colliders that contain the origin point
                // count, and among those the one with the smallest z wins, whereas Unity casts a
                // ray from origin along direction and returns the first collider it hits.
                if (Overlap(shape, (origin, new Vector2(0, 0), 0)) && (found is null || collider.transform.position.z < found.transform.position.z))
                {
                    found = collider;
                }
            }
            return new RaycastHit2D { collider = found };
        }

        internal static void Simulate(float dt)
        {
            foreach (GameObject body in Host.objects.ToArray())
            {
                var rigidbody = body.GetComponent<Rigidbody2D>();
                if (rigidbody != null && body.activeInHierarchy)
                {
                    rigidbody.velocity.y -= 9.81f * rigidbody.gravityScale * dt;
                    rigidbody.velocity = rigidbody.velocity * (1 / (1 + dt * rigidbody.drag));
                    body.transform.position += (Vector3)(rigidbody.velocity * dt);
                }
            }
            List<Collider2D> colliders = Colliders();
            var shapes = colliders.ConvertAll(collider => collider.Shape());
            var moving = colliders.ConvertAll(collider => collider.GetComponent<Rigidbody2D>() != null);
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = 0; moving[i] && j < colliders.Count; j++)
                {
                    if (j != i && !(moving[j] && j < i) && colliders[i].gameObject != colliders[j].gameObject && Overlap(shapes[i], shapes[j]))
                    {
                        now.Add((colliders[i], colliders[j]));
                    }
                }
            }
            foreach (var pair in now)
            {
                if (!contacts.Contains(pair))
                {
                    bool trigger = pair.Item1.isTrigger || pair.Item2.isTrigger;
                    Tell(pair.Item1, pair.Item2, trigger ? "OnTriggerEnter2D" : "OnCollisionEnter2D");
                    Tell(pair.Item2, pair.Item1, trigger ? "OnTriggerEnter2D" : "OnCollisionEnter2D");
                }
            }
            foreach (var pair in contacts)
            {
                // Only trigger pairs get an exit message here, and no Stay message is ever sent;
                // Unity also sends OnCollisionExit2D when a collision ends, plus OnTriggerStay2D
                // and OnCollisionStay2D while a contact lasts.
                if (!now.Contains(pair) && (pair.Item1.isTrigger || pair.Item2.isTrigger) && !pair.Item1.destroyed && !pair.Item2.destroyed)
                {
                    Tell(pair.Item1, pair.Item2, "OnTriggerExit2D");
                    Tell(pair.Item2, pair.Item1, "OnTriggerExit2D");
                }
            }
            contacts = now;
        }

        static List<Collider2D> Colliders()
        {
            var colliders = new List<Collider2D>();
            foreach (GameObject o in Host.objects)
            {
                foreach (Component component in o.components)
                {
                    if (component is Collider2D collider && collider.Running)
                    {
                        colliders.Add(collider);
                    }
                }
            }
            return colliders;
        }

        static void Tell(Collider2D to, Collider2D other, string message)
        {
            object argument = message == "OnCollisionEnter2D" ? new Collision2D { gameObject = other.gameObject, collider = other } : other;
            foreach (MonoBehaviour behaviour in to.gameObject.components.OfType<MonoBehaviour>().ToArray())
            {
                Host.Send(behaviour, message, argument);
            }
        }

        static bool Overlap((Vector2 centre, Vector2 half, float radius) a, (Vector2 centre, Vector2 half, float radius) b)
        {
            float dx = Math.Abs(a.centre.x - b.centre.x), dy = Math.Abs(a.centre.y - b.centre.y);
            if (dx > a.half.x + b.half.x || dy > a.half.y + b.half.y)
            {
                return false;
            }
            if (a.radius > 0 && b.radius > 0)
            {
                return dx * dx + dy * dy <= (a.radius + b.radius) * (a.radius + b.radius);
            }
            if (a.radius > 0 || b.radius > 0)
            {
                var (circle, box) = a.radius > 0 ? (a, b) : (b, a);
                float nx = Math.Max(dx - box.half.x, 0), ny = Math.Max(dy - box.half.y, 0);
                return nx * nx + ny * ny <= circle.radius * circle.radius;
            }
            return true;
        }
    }
}
