// Stand-in for Unity's Component, Behaviour and MonoBehaviour: not the engine, only what the game's scripts call.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field here: setting it sends no OnEnable or OnDisable, unlike Unity.
        /// </summary>
        public bool enabled = true;

        internal bool Running => enabled && !destroyed && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, 0f);

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Host.invokes.Add(new Host.Invocation { behaviour = this, method = methodName, time = Time.time + time, repeat = repeatRate });

        public void CancelInvoke(string methodName) => Host.invokes.RemoveAll(i => i.behaviour == this && i.method == methodName);
    }
}
