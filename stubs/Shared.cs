// Stand-in for the maker's Shared library: default settings, music with no audio device.
namespace Shared;

public static class SettingsController
{
    public static T GetSettings<T>() where T : new() => new();
}

public class SoundController
{
    public static readonly SoundController I = new();

    public void PlayMusic(MusicTrack track) { }

    public void SetMusicParameter(MusicTrack track, MusicParameter parameter, float value) { }
}

public class MusicTrack { }

public enum MusicParameter { State }
