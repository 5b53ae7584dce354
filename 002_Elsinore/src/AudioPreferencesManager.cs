/*
 * Exposes the four audio volume preferences as range accessors that share one domain. Each setter
 * writes the new value into the preferences' audio section and then passes the whole preferences
 * object to the tracked sound manager. A volume change therefore takes effect as soon as it is
 * set.
 */
using UnityEngine;

using Elsinore.Game;
using Elsinore.Game.Preference;

public static class AudioPreferencesManager
{
  /// <summary>
  /// Does nothing when there is no tracker instance or sound manager, so a setter still stores its
  /// value without one.
  /// </summary>
  public static void Apply(Preferences preferences) {
      ObjectTracker objectTracker = ObjectTracker.Instance;
      if (objectTracker != null && objectTracker.SoundManager != null)
        objectTracker.SoundManager.ApplyPreferences(preferences);
  }

  /// <summary>
  /// One shared domain object serves all four volume accessors below.
  /// </summary>
  static readonly NumericalRange<Preferences, int> VolumeDomain = new NumericalRange<Preferences, int>(0, 100, 100);

  public static readonly NumericalRangeAccessor<Preferences> MasterVolume
    = Accessor.Create(VolumeDomain, p => p.Audio.MasterVolume, (p, v) => { p.Audio.MasterVolume = v; Apply(p); } );

  public static readonly NumericalRangeAccessor<Preferences> MusicVolume
    = Accessor.Create(VolumeDomain, p => p.Audio.MusicVolume, (p, v) => { p.Audio.MusicVolume = v; Apply(p); } );

  public static readonly NumericalRangeAccessor<Preferences> EffectsVolume
    = Accessor.Create(VolumeDomain, p => p.Audio.EffectsVolume, (p, v) => { p.Audio.EffectsVolume = v; Apply(p); } );

  public static readonly NumericalRangeAccessor<Preferences> VoiceVolume
    = Accessor.Create(VolumeDomain, p => p.Audio.VoiceVolume, (p, v) => { p.Audio.VoiceVolume = v; Apply(p); } );
}
