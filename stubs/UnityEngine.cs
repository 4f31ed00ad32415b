// Stand-in for the Unity engine, only what the project calls.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class GameObject
    {
        /// <summary>
        /// Here activeSelf is a writable field; in Unity it is a read-only property that changes
        /// only through SetActive.
        /// </summary>
        public bool activeSelf = true;
        readonly List<MonoBehaviour> components = new();

        public void SetActive(bool value) { activeSelf = value; }

        /// <summary>
        /// Any mix of components is accepted, whereas Unity refuses a second Graphic such as Text
        /// beside an Image on the same GameObject.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : MonoBehaviour
        {
            return components.Find(component => component is T) as T;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { }
    public class Text : MonoBehaviour { public string text; }
    public class Button : MonoBehaviour { public bool interactable = true; }
}
