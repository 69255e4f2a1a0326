// Stand-in for the Unity engine, which is not rebuilt here: only the members this project calls,
// under Unity's own names, doing the plain work that lets the control's code run outside Unity.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        readonly List<Component> _components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public Transform transform { get; }

        // As in Unity, the component's Awake runs before AddComponent returns.
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            _components.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }

        public T GetComponent<T>()
        {
            return _components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        readonly List<Transform> _children = new List<Transform>();

        public void SetParent(Transform parent)
        {
            // Only adds this child to the new parent's list; unlike Unity, it never removes the
            // child from a previous parent.
            parent._children.Add(this);
        }

        public Transform Find(string n)
        {
            var found = this;
            foreach (var childName in n.Split('/'))
            {
                found = found?._children.FirstOrDefault(child => child.gameObject.name == childName);
            }
            return found;
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class Texture2D : Object
    {
    }

    public class Sprite : Object
    {
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
            // Unlike Unity, which reads built assets, this returns a new empty object named after
            // the last path part when a .png exists under the output folder's Resources, and null
            // otherwise.
            return File.Exists(file) ? new T { name = Path.GetFileName(path) } : null;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Text : MonoBehaviour
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public struct SpriteState
    {
        public Sprite highlightedSprite;
        public Sprite pressedSprite;
        public Sprite disabledSprite;
    }

    public class Selectable : MonoBehaviour
    {
        public SpriteState spriteState;
    }

    public class Toggle : Selectable
    {
    }
}
