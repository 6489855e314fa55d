/*
 * Holds the audio settings, with master and sound effect levels both starting at 1.
 */
namespace BeastBreaker;

public class BBSettings
{
    public AudioSettings audio = new();
}

public class AudioSettings
{
    public float masterLevel = 1f;
    public float sfxLevel = 1f;
}
