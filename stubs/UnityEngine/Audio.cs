// Stand-in for the Unity engine's audio and resources (AudioClip, AudioSource, AudioLowPassFilter,
// Resources): a plain headless replacement. No sound is made; a source counts as playing for its
// clip's length, measured with Time.time.
using System.Collections.Generic;

namespace UnityEngine {
  public class AudioClip : Object {
    // Length in seconds.
    public float length { get; set; }

    public AudioClip(string name, float length) {
      this.name = name;
      this.length = length;
    }
  }

  public class AudioSource : Behaviour {
    // Sample rate used to turn timeSamples into seconds.
    private const int SAMPLE_RATE = 44100;

    // Names of the clips started by Play(), for the host to report and clear.
    public static List<string> started = new List<string>();

    private bool playing;
    private float start_time;     // Time.time at which position 0 played (or would have)
    private float from;           // position in seconds that the next Play() starts from (set by Pause)

    public AudioClip clip { get; set; }
    public float volume { get; set; } = 1f;
    public float pitch { get; set; } = 1f;
    public bool loop { get; set; }
    public int priority { get; set; } = 128;

    // The play position, in samples.
    public int timeSamples {
      get { return (int)(Position() * SAMPLE_RATE); }
      set {
        if (isPlaying)
          start_time = Time.time - (float)value / SAMPLE_RATE;
        else
          from = (float)value / SAMPLE_RATE;
      }
    }

    // True from Play() until the clip's length has passed (never, while looping), Stop() or Pause().
    public bool isPlaying {
      get {
        if (playing && (clip == null || (!loop && Time.time - start_time >= clip.length))) {
          playing = false;
          from = 0f;
        }
        return playing;
      }
    }

    private float Position() {
      if (!isPlaying)
        return from;
      float p = Time.time - start_time;
      return (loop && clip.length > 0f) ? p % clip.length : p;
    }

    // Plays the clip from its start, or from where Pause() left it. Without a clip nothing plays.
    public void Play() {
      if (clip == null)
        return;
      start_time = Time.time - from;
      from = 0f;
      playing = true;
      started.Add(clip.name);
    }
    public void Stop() {
      playing = false;
      from = 0f;
    }
    public void Pause() {
      if (!isPlaying)
        return;
      from = Position();
      playing = false;
    }
  }

  public class AudioLowPassFilter : Behaviour {
    public float cutoffFrequency { get; set; } = 5000f;
    public float lowpassResonanceQ { get; set; } = 1f;
  }

  public static class Resources {
    // Every asset is a blank placeholder clip named after its path, 1 second long.
    public static Object Load(string path) { return new AudioClip(path, 1f); }
    public static void UnloadUnusedAssets() { }
  }
}
