/*
 * A global instance, set in Awake, plays the assigned close-button sound when asked.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager instance;
    public AudioSource buttonClosed;
    void Awake()
    {
        instance = this;
    }
    public void SoundButtonClosed()
    {
        buttonClosed.Play();
    }
}
