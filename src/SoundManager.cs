using UnityEngine;

/// <summary>
/// Plays the menus' sounds, each from its own AudioSource.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    public AudioSource levelUnlockSound;
    public AudioSource clickPlaySound;

    void Awake()
    {
        Instance = this;
    }

    public void SoundLevelUnlock()
    {
        levelUnlockSound.Play();
    }

    public void SoundClickPlay()
    {
        clickPlaySound.Play();
    }
}
