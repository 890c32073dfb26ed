/*
 * Plays one-shot sound effects through a fixed pool of 30 AudioSources, and a single looping music
 * track through a low-pass filter. InitAudio must run first. It loads and scales the per-effect
 * volume and pitch tables, creates the pooled sources and adds the music components. Each
 * UpdateAudio call counts down per-effect cooldowns and caches the first idle source in a_open,
 * which PlaySound uses and then refreshes. Effect indices are SoundEffect values cast to int and
 * index the 63-entry tables directly.
 */
using System;
using UnityEngine;
using Ralvelia;

// AUDIO LAYER
public class UnityAudioLayer : MonoBehaviour {
  /// <summary>
  /// Size of the source pool; when all 30 are playing, new cues are dropped and return -1.
  /// </summary>
  private const int MAX_SOURCES = 30;

  public bool debug_sounds;
  public Vector3 camera_pos;

  /// <summary>
  /// Index of a pooled source found idle by the last scan, or -1 when that scan found none.
  /// </summary>
  private int a_open;
  /// <summary>
  /// Read by PlayCuePos for pause_volume_sfx; UnityManager assigns it only after InitAudio and game
  /// initialisation.
  /// </summary>
  public RGame game;

  private AudioSource music_source;
  private AudioLowPassFilter music_filter;
  public int prev_track;
  public int current_track;
  /// <summary>
  /// Current low-pass amount, eased toward the requested value by AdjustMusicFilter; 0 keeps music
  /// pitch at 1, 1 halves it.
  /// </summary>
  public float current_filter;

  /// <summary>
  /// Applied once while building the volume tables, so changing them later has no effect until
  /// InitVolumeLevels or InitMusicVolume runs again.
  /// </summary>
  public static float SOUND_VOLUME_MODIFIER = 0.75f;
  public static float MUSIC_VOLUME_MODIFIER = 0.75f;

  // SOUND EFFECTS
  private AudioClip[] sound_effects = new AudioClip[63];
  /// <summary>
  /// Parallel tables indexed by effect number: lowercase resource name, base volume, pitch offset
  /// added to 1, remaining cooldown in RGame.FRAMETIME_ACTUAL units, and a variant count that is
  /// only ever set to 0 here.
  /// </summary>
  private string[] sound_effect_names = new string[63];
  private float[] sound_effects_volume = new float[63];
  private float[] sound_effects_pitch_amt = new float[63];
  private float[] sound_effects_cooldown = new float[63];
  private int[] sound_effects_variants = new int[63];
  /// <summary>
  /// Each pooled source has its own GameObject so it can be positioned independently for each cue.
  /// </summary>
  private AudioSource[] a_source = new AudioSource[MAX_SOURCES];
  private GameObject[] a_object = new GameObject[MAX_SOURCES];

  /// <summary>
  /// Extra multiplier on every effect volume, applied at play time.
  /// </summary>
  public float volume_fx = 1f;

  public bool music_enabled = true;
  public AudioClip[] music_clips = new AudioClip[9];
  private float[] music_clips_volume = new float[9];

  /// <summary>
  /// Overrides the default volume 1 and pitch offset 0 per effect, including entries given as bare
  /// indices. The values are raw here; InitVolumeLevels multiplies volumes by SOUND_VOLUME_MODIFIER
  /// afterwards, so 1.6 becomes 1.2.
  /// </summary>
  public void InitSoundFX() {
    InitSFX((int)SoundEffect.achievement, 1.6f);
    InitSFX((int)SoundEffect.breakable_die, 0.9f);
    InitSFX((int)SoundEffect.core_destroy, 1.5f);
    InitSFX((int)SoundEffect.door_open, 0.8f);
    InitSFX((int)SoundEffect.drone_die, 0.9f);
    InitSFX((int)SoundEffect.drone_spawn, 0.9f);
    InitSFX((int)SoundEffect.enemy_boss_die, 2.0f);
    InitSFX((int)SoundEffect.enemy_boss_shield_down, 1.0f);
    InitSFX((int)SoundEffect.enemy_boss_shield_up, 1.0f);
    InitSFX((int)SoundEffect.enemy_boss_warp, 1.0f);
    InitSFX((int)SoundEffect.enemy_die_bomb, 1.8f);
    InitSFX((int)SoundEffect.enemy_die_large, 1.8f);
    InitSFX((int)SoundEffect.enemy_die_small, 0.7f);
    InitSFX((int)SoundEffect.enemy_hit, 0.2f);
    InitSFX((int)SoundEffect.enemy_hit_shield, 0.6f);
    InitSFX((int)SoundEffect.enemy_pulsar, 1.0f);
    InitSFX((int)SoundEffect.enemy_skater_blast, 1.0f);
    InitSFX((int)SoundEffect.enemy_spawn, 0.15f);
    InitSFX((int)SoundEffect.enemy_warp, 1.0f);
    // With no caller pitch, this -0.15 offset makes the effect play at pitch 0.85.
    InitSFX((int)SoundEffect.flashing_close, 1.6f, -0.15f);
    InitSFX((int)SoundEffect.flashing_open, 1.6f);
    InitSFX((int)SoundEffect.level_up, 1.4f);
    InitSFX((int)SoundEffect.menu_back, 1.0f);
    InitSFX((int)SoundEffect.menu_fail, 1.0f);
    InitSFX((int)SoundEffect.menu_move, 0.6f);
    InitSFX((int)SoundEffect.menu_move_minor, 0.6f);
    InitSFX((int)SoundEffect.menu_select, 1.0f);
    InitSFX(27, 1.2f);
    InitSFX(28, 1.0f);
    InitSFX(29, 0.5f);
    InitSFX(30, 1.2f);
    InitSFX(31, 1.0f);
    InitSFX(32, 0.6f);
    InitSFX(33, 0.8f);
    InitSFX(34, 1.0f);
    InitSFX(35, 0.9f);
    InitSFX(36, 1.0f);
    InitSFX(37, 1.0f);
    InitSFX(38, 1.9f);
    InitSFX(39, 1.0f);
    InitSFX(40, 1.2f);
    InitSFX(41, 1.4f);
    InitSFX(42, 0.8f);
    InitSFX(43, 1.2f);
    InitSFX(44, 0.4f);
    InitSFX(45, 0.55f);
    InitSFX((int)SoundEffect.player_fire_normal2, 0.65f);
    InitSFX((int)SoundEffect.player_fire_super, 0.4f);
    InitSFX((int)SoundEffect.player_fire_super_homing, 0.4f);
    InitSFX((int)SoundEffect.player_shield_down, 1.2f);
    InitSFX((int)SoundEffect.player_shield_hit, 1.0f);
    InitSFX((int)SoundEffect.player_shield_low, 1.0f);
    InitSFX((int)SoundEffect.player_shield_up, 1.5f);
    InitSFX((int)SoundEffect.player_spawn, 1.3f);
    InitSFX((int)SoundEffect.player_warp, 2.0f);
    InitSFX((int)SoundEffect.power_full, 1.5f, -0.2f);
    InitSFX((int)SoundEffect.power_shard, 0.75f, -0.2f);
    InitSFX((int)SoundEffect.trigger_trap, 1.4f);
    InitSFX((int)SoundEffect.upgrade_change, 1.0f);
    InitSFX((int)SoundEffect.upgrade_remove, 1.0f);
    InitSFX((int)SoundEffect.upgrade_unlock, 1.2f);
    InitSFX((int)SoundEffect.upgrade_unlock2, 1.4f);
    InitSFX((int)SoundEffect.xp_doubler, 1.0f);
  }
  /// <summary>
  /// Returns null for an effect whose clip Resources.Load did not find.
  /// </summary>
  public AudioClip GetClip(int idx) {
    return sound_effects[idx];
  }

  // INITIALIZATION
  public void InitAudio() {
    // Builds the effect tables first, then the 30 pooled sources and the music components, and
    // finally sets the camera position to the origin.
    InitVolumeLevels();

    // INIT SOURCES
    for (int s = 0; s < MAX_SOURCES; s++) {
      // Sources are named ZZ_AUDIO0 to ZZ_AUDIO29 and are moved to the cue position each time they
      // play.
      a_object[s] = new GameObject("ZZ_AUDIO" + s.ToString());
      a_source[s] = a_object[s].AddComponent<AudioSource>();
    }

    // INIT MUSIC
    InitMusic();

    UpdateCamera(Vector2.zero);
  }
  /// <summary>
  /// Negates y the same way PlayCuePos does, so (10, 5) becomes x 10, y -5 with z left unchanged.
  /// </summary>
  public void UpdateCamera(Vector2 v) {
    if (Single.IsNaN(camera_pos.x) || Single.IsNaN(camera_pos.y))
      return;

    camera_pos.x = v.x;
    camera_pos.y = -v.y;
  }
  /// <summary>
  /// Casts each index 0-62 to SoundEffect and loads SoundFX/&lt;lowercase name&gt; from Resources,
  /// resetting volume to 1 and pitch offset and cooldown to 0. It then applies the InitSoundFX
  /// overrides and scales every volume, so effects without an override end at 0.75.
  /// </summary>
  public void InitVolumeLevels() {
    SoundEffect se = SoundEffect.achievement;
    int idx = 0;
    for (idx = 0; idx < 63; idx++) {
      se = (SoundEffect)idx;
      sound_effect_names[idx] = se.ToString().ToLower();
      sound_effects[idx] = (AudioClip)Resources.Load("SoundFX/" + sound_effect_names[idx]);
      sound_effects_volume[idx] = 1f;
      sound_effects_pitch_amt[idx] = 0f;
      sound_effects_cooldown[idx] = 0f;
      sound_effects_variants[idx] = 0;
    }
    InitSoundFX();
    for (idx = 0; idx < 63; idx++)
      sound_effects_volume[idx] *= SOUND_VOLUME_MODIFIER;

  }
  /// <summary>
  /// Only sets raw table values; the caller scales the volume later, and the cooldown is left
  /// untouched.
  /// </summary>
  public void InitSFX(int idx, float vol = 1f, float pitch = 0f) {
    sound_effects_volume[idx] = vol;
    sound_effects_pitch_amt[idx] = pitch;
    sound_effects_variants[idx] = 0;
  }
  /// <summary>
  /// Cooldowns may dip slightly below zero, which CanPlaySoundWithCooldown treats as expired. The
  /// rescan afterwards lets the next cue use a_open without scanning.
  /// </summary>
  public void UpdateAudio() {
    for (int idx = 0; idx < 63; idx++)
      if (sound_effects_cooldown[idx] > 0f)
        sound_effects_cooldown[idx] -= RGame.FRAMETIME_ACTUAL;

    FindNextOpenAudioSlot();
  }
  /// <summary>
  /// Linear scan that picks the lowest-numbered source not playing, and leaves a_open at -1 when
  /// every source is busy.
  /// </summary>
  public void FindNextOpenAudioSlot() {
    a_open = -1;
    for (int s = 0; s < MAX_SOURCES; s++) {
      if (!a_source[s].isPlaying) {
        a_open = s;
        return;
      }
    }
  }
  /// <summary>
  /// Returns true and re-arms the cooldown only once the previous one has run out. Example: a
  /// cooldown of 0.1 with a frame time of 1/60 blocks repeats for roughly six UpdateAudio calls.
  /// </summary>
  public bool CanPlaySoundWithCooldown(int effect, float cooldown) {
    if (sound_effects_cooldown[effect] <= 0f) {
      sound_effects_cooldown[effect] = cooldown;
      return true;
    }
    return false;
  }
  /// <summary>
  /// Stops pooled effects only; music plays on its own source.
  /// </summary>
  public void KillAllSounds() {
    for (int s = 0; s < MAX_SOURCES; s++)
      if (a_source[s].isPlaying)
        a_source[s].Stop();
  }
  /// <summary>
  /// idx is a value returned by a Play call, and the -1 of a dropped cue is ignored; by now the
  /// source may be playing a different cue.
  /// </summary>
  public void StopSound(int idx) {
    if (idx > -1 && a_source[idx].isPlaying)
      a_source[idx].Stop();
  }

  // 3D PLAY SOUND
  private int PlaySound(int effect, Vector3 pos3d, float vol, float pitch) {
    // If the cached slot was cleared, rescans once; when every source is busy, the cue is dropped
    // rather than cutting off a playing one.
    if (a_open < 0) {
      FindNextOpenAudioSlot();
      if (a_open < 0) {
        // CAN'T FIND OPEN SOUND SLOT
        return -1;
      }
    }
    int aidx = a_open;

    a_object[aidx].transform.position = pos3d;

    a_source[aidx].clip = sound_effects[effect];
    a_source[aidx].volume = vol;

    a_source[aidx].loop = false;
    // Pitch is an offset from normal speed: 0 plays at 1, -0.2 at 0.8.
    a_source[aidx].pitch = 1f + pitch;
    a_source[aidx].Play();

    // The slot just started is now playing, so the next idle one is found at once for another cue
    // in the same frame.
    FindNextOpenAudioSlot();

    return aidx;
  }
  /// <summary>
  /// Flips y into world space, so (100, 40) plays at (100, -40, 0), and multiplies by the game's
  /// pause volume, the table volume and volume_fx. Example: table 0.75, vol 1, pause 1 and
  /// volume_fx 1 give 0.75.
  /// </summary>
  public int PlayCuePos(int effect, Vector2 pos, float vol = 1f, float pitch = 0f) {
    Vector3 pos3d = Vector2.right * pos.x + Vector2.up * -pos.y;
    vol *= game.pause_volume_sfx;
    pitch += sound_effects_pitch_amt[effect];
    return PlaySound(effect, pos3d, sound_effects_volume[effect] * vol * volume_fx, pitch);
  }
  /// <summary>
  /// Plays at camera_pos and never reads game, so it works before game is assigned and does not
  /// apply pause_volume_sfx.
  /// </summary>
  public int PlayCue(int effect, float vol = 1f, float pitch = 0f) {
    pitch += sound_effects_pitch_amt[effect];
    return PlaySound(effect, camera_pos, sound_effects_volume[effect] * vol * volume_fx, pitch);
  }
  /// <summary>
  /// Same as PlayCue, with the pitch and volume arguments in the opposite order.
  /// </summary>
  public int PlayCuePitchedVolume(int effect, float pitch, float volume) {
    return PlayCue(effect, volume, pitch);
  }

  // MUSIC STUFF
  public void InitMusic() {
    // The filter sits on the same object as the music source, so it processes only the music and
    // not the pooled effect sources on their own objects.
    music_source = base.gameObject.AddComponent<AudioSource>();
    music_filter = base.gameObject.AddComponent<AudioLowPassFilter>();
    // Priority 0 is Unity's highest, so voice limiting drops effects before music.
    music_source.priority = 0;
    InitMusicVolume();
    // -1 means no track; AdjustMusicVolume checks for it before indexing.
    current_track = -1;
  }
  /// <summary>
  /// All nine tracks start at 0.4, which the modifier scales to 0.3.
  /// </summary>
  public void InitMusicVolume() {
    music_clips_volume[0] = .4f;
    music_clips_volume[1] = .4f;
    music_clips_volume[2] = .4f;
    music_clips_volume[3] = .4f;
    music_clips_volume[4] = .4f;
    music_clips_volume[5] = .4f;
    music_clips_volume[6] = .4f;
    music_clips_volume[7] = .4f;
    music_clips_volume[8] = .4f;
    for (int i = 0; i < 9; i++)
      music_clips_volume[i] *= MUSIC_VOLUME_MODIFIER;

  }
  /// <summary>
  /// Restarts current_track from its first sample, looping; current_track must be 0-8 here. Passing
  /// current_filter as the target leaves the filter amount unchanged and just reapplies cutoff,
  /// resonance and pitch.
  /// </summary>
  public void PlayCurrentTrack() {
    if (music_enabled) {
      if (music_source.isPlaying)
        music_source.Stop();

      music_source.clip = music_clips[current_track];
      music_source.volume = music_clips_volume[current_track];
      music_source.timeSamples = 0;
      music_source.loop = true;
      music_source.priority = 0;
      music_source.Play();
      AdjustMusicFilter(current_filter);
    }
    else if (music_source.isPlaying)
      music_source.Stop();
  }
  public void StopMusic() {
    if (music_source.isPlaying)
      music_source.Stop();
  }
  /// <summary>
  /// Scales the track's base volume, so 0.5 on a 0.3 track gives 0.15.
  /// </summary>
  public void AdjustMusicVolume(float volume) {
    if (current_track > -1 && music_source != null)
      music_source.volume = music_clips_volume[current_track] * volume;
  }
  /// <summary>
  /// Eases current_filter toward filter instead of jumping: down by 0.05 and up by 0.1 per call,
  /// times RGame.FRAMETIME_RATIO, without overshooting and never below 0. From 0 to a target of 1
  /// with ratio 1 takes ten calls.
  /// </summary>
  public void AdjustMusicFilter(float filter, float bonus_pitch = 0f) {
    if (music_source == null)
      return;

    if (filter < current_filter) {
      current_filter = Mathf.Max(current_filter - 0.05f * RGame.FRAMETIME_RATIO, filter);
      current_filter = Mathf.Max(0f, current_filter);
    }
    else
      current_filter = Mathf.Min(current_filter + 0.1f * RGame.FRAMETIME_RATIO, filter);

    // Cutoff is 21000 minus 20000 times the Sinerp value of the clamped amount, and resonance
    // rises linearly from 1 at amount 0 to 2 at amount 1.
    music_filter.cutoffFrequency = 21000f - (Mathfx.Sinerp(0f, 1f, Mathf.Clamp01(current_filter)) * 20000);
    music_filter.lowpassResonanceQ = 1f + current_filter * 1f;

    // An amount of 1 gives pitch 0.5 before bonus_pitch is added.
    music_source.pitch = 1f - current_filter * 0.5f + bonus_pitch;
  }
  public void PauseMusic() {
    if (music_source != null)
      music_source.Pause();
  }
  public void UnPauseMusic() {
    if (music_source != null && !music_source.isPlaying)
      music_source.Play();
  }
  /// <summary>
  /// A request for the selected track is ignored unless force is set, so repeated calls don't
  /// restart the music; prev_track keeps the previous selection.
  /// </summary>
  public void PlayMusic(int track, bool force = false) {
    if (track != current_track || force) {
      prev_track = current_track;
      current_track = track;
      PlayCurrentTrack();
    }
  }
}
