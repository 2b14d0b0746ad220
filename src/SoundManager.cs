/*
 * Keeps the clips and two audio sources. The static playOneShot plays effects on the instance that
 * Awake stored, unless mutedSound is set. Update copies mutedMusic onto the music source every
 * frame. A SoundManager must have awoken before any effect plays.
 */
using UnityEngine;

/// <summary>
/// Holds the game's clips; effects play through one AudioSource and music through another.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    public static bool mutedMusic;
    public static bool mutedSound;

    public AudioClip grass;
    public AudioClip clang;
    public AudioClip fallfirst;
    public AudioClip move;
    public AudioClip fall;
    public AudioClip rotate;
    public AudioClip right;

    public AudioSource sound;
    public AudioSource music;

    void Awake()
    {
        Instance = this;
    }

    void Update()
    {
        music.mute = mutedMusic;
    }

    public static void playOneShot(AudioClip clip)
    {
        if (!mutedSound)
        {
            Instance.sound.PlayOneShot(clip);
        }
    }
}
