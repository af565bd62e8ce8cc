// Stand-in for Unity's orthographic Camera, TextMesh and sound: not the engine, only what the game's scripts call.
// The sound stand-in prints the name of the clip that it is given.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

        float HalfWidth => orthographicSize * Screen.width / Screen.height;

        public Vector3 ScreenToWorldPoint(Vector3 point)
        {
            Vector3 at = transform.position;
            return new Vector3(at.x + (point.x / Screen.width * 2 - 1) * HalfWidth, at.y + (point.y / Screen.height * 2 - 1) * orthographicSize, at.z + point.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 point)
        {
            Vector3 at = transform.position;
            return new Vector3(((point.x - at.x) / HalfWidth + 1) / 2 * Screen.width, ((point.y - at.y) / orthographicSize + 1) / 2 * Screen.height, point.z - at.z);
        }
    }

    public class TextMesh : Component
    {
        public string text;
        public Color color = Color.white;
    }

    public class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound: " + clip.name);
    }
}
