// Stand-in for the Unity engine's object model (Object, GameObject, Component, Transform, Camera,
// Collider, Mesh, Renderer, Material, Texture): a plain headless replacement. Nothing is drawn; meshes
// and materials only keep what they are given.
using System;
using System.Collections.Generic;

namespace UnityEngine {
  public class Object {
    public string name { get; set; }
    internal bool destroyed;

    // A destroyed object compares equal to null, as in the engine.
    private static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

    public static bool operator ==(Object a, Object b) {
      if (IsNull(a) || IsNull(b))
        return IsNull(a) && IsNull(b);
      return ReferenceEquals(a, b);
    }
    public static bool operator !=(Object a, Object b) { return !(a == b); }
    public override bool Equals(object other) { return ReferenceEquals(this, other); }
    public override int GetHashCode() { return base.GetHashCode(); }
  }

  public class GameObject : Object {
    // Every live GameObject, in creation order, for Find.
    private static readonly List<GameObject> scene = new List<GameObject>();

    private readonly List<Component> components = new List<Component>();
    private readonly Transform own_transform;

    public GameObject(string name) {
      this.name = name;
      own_transform = new Transform();
      Attach(own_transform);
      scene.Add(this);
    }

    // The first live GameObject with that name, or null.
    public static GameObject Find(string name) {
      foreach (GameObject go in scene)
        if (go.name == name)
          return go;
      return null;
    }

    // Destroys every GameObject and its components and empties the scene, so the host can start
    // the game again in the same process.
    public static void DestroyAll() {
      foreach (GameObject go in scene) {
        foreach (Component c in go.components)
          c.destroyed = true;
        go.destroyed = true;
      }
      scene.Clear();
    }

    public Transform transform { get { return own_transform; } }
    public GameObject gameObject { get { return this; } }

    public T AddComponent<T>() where T : Component, new() {
      T c = new T();
      Attach(c);
      return c;
    }
    private void Attach(Component c) {
      c.gameObject = this;
      c.name = name;
      components.Add(c);
    }

    // The first component of type T (or derived from it), or null.
    public T GetComponent<T>() {
      foreach (Component c in components)
        if (c is T t)
          return t;
      return default(T);
    }
    public Component GetComponent(Type type) {
      foreach (Component c in components)
        if (type.IsInstanceOfType(c))
          return c;
      return null;
    }
  }

  public class Component : Object {
    public GameObject gameObject { get; internal set; }
    public Transform transform { get { return gameObject.transform; } }

    public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
  }

  public class Behaviour : Component {
  }

  public class MonoBehaviour : Behaviour {
  }

  public class Transform : Component {
    public Vector3 position { get; set; }
    public Quaternion rotation { get; set; } = Quaternion.identity;
    public Vector3 localScale { get; set; } = Vector3.one;
  }

  public class Camera : Behaviour {
    public float fieldOfView { get; set; } = 60f;
    // The old name of fieldOfView.
    public float fov { get { return fieldOfView; } set { fieldOfView = value; } }
    public bool orthographic { get; set; }
    public float orthographicSize { get; set; } = 5f;
    public float aspect { get { return (float)Screen.width / (float)Screen.height; } }
    public Color backgroundColor { get; set; }

    // The camera's rotation is taken as identity: it looks along +z, with +y up.
    public Ray ScreenPointToRay(Vector3 position) {
      float u = position.x / Screen.width - 0.5f;
      float v = position.y / Screen.height - 0.5f;
      Vector3 p = transform.position;
      if (orthographic) {
        Vector3 origin = new Vector3(p.x + u * 2f * orthographicSize * aspect, p.y + v * 2f * orthographicSize, p.z);
        return new Ray(origin, new Vector3(0f, 0f, 1f));
      }
      float half = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
      return new Ray(p, new Vector3(u * 2f * half * aspect, v * 2f * half, 1f));
    }
  }

  public class Collider : Component {
    public virtual bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
      hitInfo = new RaycastHit();
      return false;
    }
  }

  public class BoxCollider : Collider {
    public Vector3 center { get; set; }
    public Vector3 size { get; set; } = Vector3.one;

    // Ray against the box in world space, the box being axis-aligned (rotation ignored). A ray that
    // starts inside the box does not hit it.
    public override bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
      hitInfo = new RaycastHit();
      Vector3 s = transform.localScale;
      Vector3 p = transform.position;
      float[] c = { p.x + center.x * s.x, p.y + center.y * s.y, p.z + center.z * s.z };
      float[] h = { Math.Abs(size.x * s.x) * 0.5f, Math.Abs(size.y * s.y) * 0.5f, Math.Abs(size.z * s.z) * 0.5f };
      float[] o = { ray.origin.x, ray.origin.y, ray.origin.z };
      float[] d = { ray.direction.x, ray.direction.y, ray.direction.z };
      float tmin = float.NegativeInfinity;
      float tmax = float.PositiveInfinity;
      for (int i = 0; i < 3; i++) {
        float lo = c[i] - h[i];
        float hi = c[i] + h[i];
        if (Math.Abs(d[i]) < 1E-08f) {
          if (o[i] < lo || o[i] > hi)
            return false;
          continue;
        }
        float t1 = (lo - o[i]) / d[i];
        float t2 = (hi - o[i]) / d[i];
        if (t1 > t2) {
          float t = t1;
          t1 = t2;
          t2 = t;
        }
        tmin = Math.Max(tmin, t1);
        tmax = Math.Min(tmax, t2);
        if (tmin > tmax)
          return false;
      }
      if (tmin < 0f || tmin > maxDistance)
        return false;
      hitInfo.distance = tmin;
      hitInfo.point = ray.GetPoint(tmin);
      return true;
    }
  }

  public class Texture : Object {
    public int width { get; set; }
    public int height { get; set; }
  }

  public class Material : Object {
    private readonly Dictionary<string, float> floats = new Dictionary<string, float>();
    private readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

    public Texture mainTexture { get; set; }
    public int renderQueue { get; set; }

    public void SetFloat(string name, float value) { floats[name] = value; }
    public void SetTexture(string name, Texture value) { textures[name] = value; }
    // For the host and tests: what was set, or 0 / null.
    public float GetFloat(string name) { return floats.TryGetValue(name, out float f) ? f : 0f; }
    public Texture GetTexture(string name) { return textures.TryGetValue(name, out Texture t) ? t : null; }
  }

  public class Mesh : Object {
    // The arrays are kept as given, not copied.
    public Vector3[] vertices { get; set; } = new Vector3[0];
    public Vector2[] uv { get; set; } = new Vector2[0];
    public Color[] colors { get; set; } = new Color[0];
    public int[] triangles { get; set; } = new int[0];
    public Bounds bounds { get; set; }

    public void Clear() {
      vertices = new Vector3[0];
      uv = new Vector2[0];
      colors = new Color[0];
      triangles = new int[0];
    }
  }

  public class MeshFilter : Component {
    private Mesh own_mesh;

    public Mesh mesh {
      get {
        if (own_mesh == null)
          own_mesh = new Mesh();
        return own_mesh;
      }
      set { own_mesh = value; }
    }
  }

  public class Renderer : Component {
    public Material material { get; set; }
  }

  public class MeshRenderer : Renderer {
  }
}
