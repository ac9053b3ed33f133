// Stand-in for the Unity engine's Animator, Animation, AudioSource and Sprite, and for the UI's
// Text, Image and Button (UnityEngine.UI): each keeps what a person would see and says it in ToString.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public override string ToString() { return "Animator " + (enabled ? "on" : "off"); }
    }

    public class Animation : Behaviour
    {
        string clip;

        public void CrossFade(string animation)
        {
            clip = animation;
        }

        public bool IsPlaying(string name) { return clip == name; }

        public override string ToString() { return "Animation " + (clip == null ? "idle" : "playing " + clip); }
    }

    public class AudioSource : Behaviour
    {
        /// <summary>How many times the clip was started.</summary>
        public int plays { get; private set; }

        /// <summary>Starts the clip again from its beginning.</summary>
        public void Play()
        {
            plays++;
        }

        public override string ToString() { return "AudioSource played " + plays + " times"; }
    }

    public class Sprite : Object
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";

        public override string ToString() { return "Text \"" + text + "\""; }
    }

    public class Image : Component
    {
        public Sprite sprite;

        public override string ToString() { return "Image " + (sprite == null ? "blank" : sprite.name); }
    }

    public class Button : Component
    {
        public bool interactable = true;

        public override string ToString() { return "Button " + (interactable ? "pressable" : "not pressable"); }
    }
}
