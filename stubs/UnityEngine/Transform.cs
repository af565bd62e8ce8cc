// Stand-in for Unity's Transform: not the engine, only what the game's scripts call. Turns are about z alone.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        Transform up;
        internal readonly List<Transform> children = new List<Transform>();
        internal float angle;
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);

        // Setting the parent keeps the world position, turn and scale.
        public Transform parent
        {
            get => up;
            set
            {
                Vector3 world = position, scale = lossyScale;
                float turn = WorldAngle;
                SetParentLocal(value);
                position = world;
                angle = turn - (up is null ? 0 : up.WorldAngle);
                Vector3 upScale = up is null ? new Vector3(1, 1, 1) : up.lossyScale;
                localScale = new Vector3(Divide(scale.x, upScale.x), Divide(scale.y, upScale.y), Divide(scale.z, upScale.z));
            }
        }

        public Vector3 position
        {
            get => up is null ? localPosition : up.ToWorld(localPosition);
            set => localPosition = up is null ? value : up.ToLocal(value);
        }

        public Vector3 lossyScale => up is null ? localScale : Multiply(up.lossyScale, localScale);

        public Quaternion rotation
        {
            get => Quaternion.Euler(0, 0, WorldAngle);
            set => angle = value.z - (up is null ? 0 : up.WorldAngle);
        }

        public int childCount => children.Count;

        internal float WorldAngle => angle + (up is null ? 0 : up.WorldAngle);

        public Transform GetChild(int index) => children[index];

        /// <summary>
        /// Only a direct child whose name matches exactly is found here, whereas Unity's Find also
        /// accepts a path such as "a/b" to reach deeper children; in this stub such a path gives
        /// null.
        /// </summary>
        public Transform Find(string childName) => children.Find(child => child.gameObject.name == childName);

        public void Rotate(float x, float y, float z) => angle += z;

        internal void SetParentLocal(Transform value)
        {
            up?.children.Remove(this);
            up = value;
            up?.children.Add(this);
        }

        Vector3 ToWorld(Vector3 local)
        {
            Vector3 origin = position, scale = lossyScale;
            float turn = WorldAngle * MathF.PI / 180, cos = MathF.Cos(turn), sin = MathF.Sin(turn);
            float x = local.x * scale.x, y = local.y * scale.y;
            return new Vector3(origin.x + x * cos - y * sin, origin.y + x * sin + y * cos, origin.z + local.z * scale.z);
        }

        Vector3 ToLocal(Vector3 world)
        {
            Vector3 offset = world - position, scale = lossyScale;
            float turn = -WorldAngle * MathF.PI / 180, cos = MathF.Cos(turn), sin = MathF.Sin(turn);
            float x = offset.x * cos - offset.y * sin, y = offset.x * sin + offset.y * cos;
            return new Vector3(Divide(x, scale.x), Divide(y, scale.y), Divide(offset.z, scale.z));
        }

        static float Divide(float a, float b) => b == 0 ? a : a / b;

        static Vector3 Multiply(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
    }
}
