// Stand-in for the EasyMotion2D sprite animation plug-in: sprites, clips made of components whose
// key frames show a sprite, and the animation that holds the clips. Nothing is drawn.
using UnityEngine;

namespace EasyMotion2D
{
    public class Sprite : UnityEngine.Object
    {
    }

    public class SpriteAnimationKeyFrame
    {
        public Sprite sprite;
    }

    public class SpriteAnimationComponent
    {
        public string name;
        public SpriteAnimationKeyFrame[] keyFrames;

        internal SpriteAnimationComponent Copy()
        {
            SpriteAnimationComponent copy = new SpriteAnimationComponent();
            copy.name = name;
            copy.keyFrames = new SpriteAnimationKeyFrame[keyFrames.Length];
            for (int i = 0; i < keyFrames.Length; i++)
            {
                copy.keyFrames[i] = new SpriteAnimationKeyFrame();
                copy.keyFrames[i].sprite = keyFrames[i].sprite;
            }
            return copy;
        }
    }

    public class SpriteAnimationClip : UnityEngine.Object
    {
        public SpriteAnimationComponent root;
        public SpriteAnimationComponent[] subComponents;

        protected internal override UnityEngine.Object Copy()
        {
            SpriteAnimationClip copy = new SpriteAnimationClip();
            copy.root = root.Copy();
            copy.subComponents = new SpriteAnimationComponent[subComponents.Length];
            for (int i = 0; i < subComponents.Length; i++)
            {
                copy.subComponents[i] = subComponents[i].Copy();
            }
            return copy;
        }
    }

    public class SpriteAnimation : MonoBehaviour
    {
        public SpriteAnimationClip[] m_clips;
        public bool m_bPlaying = true;

        /// <summary>
        /// Only clears the flag; nothing plays in this stub, whereas EasyMotion2D's StopAll halts
        /// the clips that are playing.
        /// </summary>
        public void StopAll()
        {
            m_bPlaying = false;
        }
    }

    public static class SpriteAnimationUtility
    {
        public static SpriteAnimationClip[] GetAnimationClips(SpriteAnimation animation)
        {
            return animation.m_clips;
        }

        public static void SetAnimationClips(SpriteAnimation animation, SpriteAnimationClip[] clips)
        {
            animation.m_clips = clips;
        }
    }
}
