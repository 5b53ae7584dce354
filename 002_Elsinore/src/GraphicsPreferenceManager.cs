/*
 * ApplyQualitySetting pushes the config's quality level and screen mode into Unity, and Initialize
 * builds three accessors that map between config values and display names. Quality and screen mode
 * are read from and written to the config, while resolution is read from and written straight to
 * Unity's Screen. The accessor properties stay null until Initialize runs.
 */
using System;
using System.Linq;
using Microsoft.FSharp.Core;
using UnityEngine;
using Elsinore.Game;
using Elsinore.Game.SystemConfig;
using SystemConfig = Elsinore.Game.SystemConfig.SystemConfig;

/// <summary>
/// The graphics settings: quality level and screen mode (kept in SystemConfig, applied at start-up
/// and on confirm) and the resolution (applied to the screen at once; borderless always uses the
/// desktop's). The accessors feed the settings screen's sliders once Initialize has read what the
/// machine offers.
/// </summary>
public static class GraphicsPreferenceManager
{
    public static OrderedNominalAccessor<SystemConfig, string> QualityPreference { get; private set; }
    public static OrderedNominalAccessor<SystemConfig, string> ResolutionPreference { get; private set; }
    public static OrderedNominalAccessor<SystemConfig, ScreenMode> ScreenModePreference { get; private set; }

    static FullScreenMode engineMode(ScreenMode m)
        => m == ScreenMode.Windowed ? FullScreenMode.Windowed
         : m == ScreenMode.Borderless ? FullScreenMode.FullScreenWindow
         : FullScreenMode.ExclusiveFullScreen;

    public static void ApplyQualitySetting(SystemConfig config)
    {
        // Clamping keeps an out-of-range saved level inside the quality list; e.g. level 7 with 4
        // levels becomes 3. Math.Max keeps the upper bound at 0 when the list is empty.
        var level = Mathf.Clamp(config.Graphics.Quality, 0, Math.Max(QualitySettings.names.Length - 1, 0));
        QualitySettings.SetQualityLevel(level, true);
        Screen.fullScreenMode = engineMode(config.Graphics.ScreenMode);
    }

    static string resolutionName(int width, int height) => width + " x " + height;

    public static void Initialize()
    {
        var qualityNames = QualitySettings.names;
        // Writing back an unknown name stores -1 from Array.IndexOf; the getter's clamp then reads
        // that as the first level.
        QualityPreference = new OrderedNominal<SystemConfig, string>(
            c => qualityNames[Mathf.Clamp(c.Graphics.Quality, 0, qualityNames.Length - 1)],
            (c, v) => c.Graphics.Quality = Array.IndexOf(qualityNames, v),
            qualityNames);

        var resolutions = Screen.resolutions.Select(r => resolutionName(r.width, r.height)).Distinct().ToArray();
        // Several screen modes can share one size, so the names are deduplicated and each name
        // maps to the first mode with that size; e.g. two 1920 x 1080 entries become one option.
        var byName = Screen.resolutions.GroupBy(r => resolutionName(r.width, r.height)).ToDictionary(g => g.Key, g => g.First());
        // The extra function gives "Native" as the value to show in borderless mode and None in
        // the other modes.
        ResolutionPreference = new OrderedNominalAccessor<SystemConfig, string>(
            new OrderedNominal<SystemConfig, string>(
                c => resolutionName(Screen.width, Screen.height),
                (c, v) => Screen.SetResolution(byName[v].width, byName[v].height, engineMode(c.Graphics.ScreenMode)),
                resolutions),
            FuncConvert.FromFunc<SystemConfig, FSharpOption<string>>(c =>
                c.Graphics.ScreenMode == ScreenMode.Borderless ? FSharpOption<string>.Some("Native") : null));

        ScreenModePreference = new OrderedNominal<SystemConfig, ScreenMode>(
            c => c.Graphics.ScreenMode,
            (c, v) => c.Graphics.ScreenMode = v,
            ScreenMode.Windowed, ScreenMode.Full, ScreenMode.Borderless);
    }
}
