// Stand-in for the Unity components and assets that src/ uses: Animator, NavMeshAgent, Rigidbody,
// ParticleSystem, Collider, Renderer, Material, Camera, Canvas, AudioSource, Sprite. Each keeps
// the values it is given; only NavMeshAgent moves anything. No rendering, physics or sound.
using System.Collections.Generic;

namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
    }//class

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();
        public bool applyRootMotion;
        public RuntimeAnimatorController runtimeAnimatorController;

        public void SetBool(string name, bool value)
        {
            parameters[name] = value;
        }//method

        public void SetTrigger(string name)
        {
            parameters[name] = true;
        }//method

        // A trigger reads as true once set.
        public bool GetBool(string name)
        {
            return parameters.GetValueOrDefault(name);
        }//method
    }//class

    // The old Unity API, in namespace UnityEngine: moves straight toward its destination.
    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f;
        bool hasDestination, stopped;
        Vector3 destination;

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            hasDestination = true;
            return true;
        }//method

        public void Stop()
        {
            stopped = true;
        }//method

        public void Resume()
        {
            stopped = false;
        }//method

        internal void Move()
        {
            if (!hasDestination || stopped) return;
            float left = Vector3.Distance(destination, transform.position);
            float step = speed * Time.deltaTime;
            transform.position = left <= step ? destination : transform.position + (destination - transform.position) * (step / left);
        }//method
    }//class

    public enum ForceMode
    {
        Force,
        Impulse
    }

    // No physics: a force only adds to the velocity.
    public class Rigidbody : Component
    {
        public bool isKinematic;
        public Vector3 velocity;

        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            velocity = velocity + force;
        }//method
    }//class

    public class ParticleSystem : Component
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }//method
    }//class

    public class Collider : Component
    {
    }//class

    public class Material : Object
    {
        readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public Vector4 GetVector(string name)
        {
            return vectors.GetValueOrDefault(name);
        }//method

        public void SetVector(string name, Vector4 value)
        {
            vectors[name] = value;
        }//method

        public float GetFloat(string name)
        {
            return floats.GetValueOrDefault(name);
        }//method

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }//method
    }//class

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial;
    }//class

    public class MeshRenderer : Renderer
    {
    }//class

    public class Camera : Behaviour
    {
        // The active camera tagged MainCamera.
        public static Camera main
        {
            get
            {
                GameObject go = Engine.objects.Find(o => o.activeInHierarchy && o.tag == "MainCamera" && o.GetComponent<Camera>() != null);
                return go == null ? null : go.GetComponent<Camera>();
            }
        }
    }//class

    public class Canvas : Behaviour
    {
    }//class

    public class AudioSource : Behaviour
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }//method

        public void Stop()
        {
            isPlaying = false;
        }//method
    }//class

    public class Sprite : Object
    {
    }//class
}
