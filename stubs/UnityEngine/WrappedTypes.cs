// Engine stand-in: engine types that the game's Lua binder wraps and nothing here calls:
// declared plainly, with no members.

namespace UnityEngine
{
    public class Animation { }
    public enum AnimationBlendMode { }
    public class AnimationClip { }
    public class AnimationState { }
    public class AnimatorStateInfo { }
    public class AudioClip { }
    public class AudioListener { }
    public class AudioSource { }
    public enum BlendWeights { }
    public class BoxCollider { }
    public class Camera { }
    public enum CameraClearFlags { }
    public class CharacterController { }
    public class Collider { }
    /// <summary>
    /// Unity declares LayerMask, as it does AnimatorStateInfo, as a struct with members; this stub
    /// makes both empty classes.
    /// </summary>
    public class LayerMask { }
    public class Light { }
    public enum LightType { }
    public class Mesh { }
    public class MeshCollider { }
    public class MeshFilter { }
    public class MeshRenderer { }
    public class Motion { }
    public class ParticleAnimator { }
    public class ParticleEmitter { }
    public class ParticleRenderer { }
    public class ParticleSystem { }
    public class ParticleSystemRenderer { }
    public class Physics { }
    public enum PlayMode { }
    public class Profiler { }
    public enum QueueMode { }
    public class RenderSettings { }
    public class RenderTexture { }
    public class SkinnedMeshRenderer { }
    public class SphereCollider { }
    public class SystemInfo { }
    public enum TouchPhase { }
    public class TrackedReference { }
}

namespace UnityEngine.Experimental.Director
{
    public class DirectorPlayer { }
}
