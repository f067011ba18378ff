// Stand-in for Unity's engine, which cannot run here: the components the game's scripts use, each
// keeping what it is given; nothing is drawn or heard.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;

        public void Rotate(Vector3 eulers)
        {
            eulerAngles += eulers;
        }
    }

    public class ParticleSystem : Component
    {
        public Color startColor;
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color;
    }

    public class TextMesh : Component
    {
        public Color color;
    }

    public class Animation : Behaviour
    {
        string playing;

        public void Play(string animation)
        {
            playing = animation;
        }

        public bool IsPlaying(string name)
        {
            return playing == name;
        }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            bool value;
            return bools.TryGetValue(name, out value) && value;
        }
    }

    // The player loop moves its object by velocity every frame.
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
            Debug.Log(name + " plays " + clip.name);
        }

        public void PlayOneShot(AudioClip clip)
        {
            Debug.Log(name + " plays " + clip.name + " once");
        }
    }

    // Covers a unit square around its object's position.
    public class Collider2D : Behaviour
    {
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public static class Physics2D
    {
        // Hits a collider on a layer in the mask whose area holds the origin. Only such casts are
        // modelled: the game casts along z, which has no 2D direction.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            RaycastHit2D hit = new RaycastHit2D();
            foreach (GameObject gameObject in PlayerLoop.objects)
            {
                Collider2D collider = gameObject.GetComponent<Collider2D>();
                Vector3 at = gameObject.transform.position;
                if (collider != null && (layerMask & 1 << gameObject.layer) != 0
                    && Math.Abs(origin.x - at.x) <= 0.5f && Math.Abs(origin.y - at.y) <= 0.5f)
                    hit.collider = collider;
            }
            return hit;
        }
    }
}
