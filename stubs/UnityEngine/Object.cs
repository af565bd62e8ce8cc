// Stand-in for Unity's UnityEngine.Object: not the engine, only what the game's scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => ReferenceEquals(this, other);

        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Only this GameObject, position and rotation overload exists; Unity also clones any
        /// Object and takes a parent.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copies = new Dictionary<Object, Object>();
            GameObject copy = Copy(original, copies);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Object made in copies.Values)
            {
                if (made is Component component && !(made is Transform))
                {
                    Repoint(component, copies);
                }
            }
            Host.AddToScene(copy);
            foreach (MonoBehaviour behaviour in copies.Values.OfType<MonoBehaviour>())
            {
                if (behaviour.gameObject.activeInHierarchy)
                {
                    // Unity also sends OnEnable after Awake here; this stub sends only Awake.
                    Host.Send(behaviour, "Awake");
                }
            }
            return copy;
        }

        public static void Destroy(Object obj) => Destroy(obj, 0f);

        public static void Destroy(Object obj, float t)
        {
            if (!(obj is null))
            {
                Host.DestroyLater(obj, Time.time + t);
            }
        }

        static GameObject Copy(GameObject original, Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(original.name, false) { tag = original.tag, active = original.active };
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localScale = original.transform.localScale;
            copy.transform.angle = original.transform.angle;
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            foreach (Component component in original.components)
            {
                if (component is Transform)
                {
                    continue;
                }
                var made = (Component)component.MemberwiseClone();
                made.gameObject = copy;
                if (made is MonoBehaviour behaviour)
                {
                    behaviour.started = false;
                }
                copy.components.Add(made);
                copies[component] = made;
            }
            foreach (Transform child in original.transform.children)
            {
                Copy(child.gameObject, copies).transform.SetParentLocal(copy.transform);
            }
            return copy;
        }

        // Fields that referred inside the original now refer to the copy.
        static void Repoint(Component component, Dictionary<Object, Object> copies)
        {
            for (var type = component.GetType(); type != typeof(Object); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.GetValue(component) is Object value && copies.TryGetValue(value, out Object made))
                    {
                        field.SetValue(component, made);
                    }
                }
            }
        }
    }
}
