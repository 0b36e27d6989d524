using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tower's radio and sound effects, on the "TowerCam" object beside its four AudioSources
/// (music, sounds, voices, sounds). Radio calls are queued and played one after another on the
/// voices source; effects play at once on the sounds source. Clips are loaded from Resources by
/// name.
/// </summary>
public class Sounds : MonoBehaviour
{
    private Queue<AudioClip> transmissions = new Queue<AudioClip>();
    private AudioSource effectsSource;
    private AudioSource voicesSource;

    void Awake()
    {
        AudioSource[] audioSources = GetComponents<AudioSource>();
        effectsSource = audioSources[1];
        voicesSource = audioSources[2];
    }

    void Update()
    {
        if (transmissions.Count > 0 && !voicesSource.isPlaying)
        {
            voicesSource.volume = GameManager.voicesVol;
            voicesSource.clip = transmissions.Dequeue();
            voicesSource.Play();
        }
    }

    /// <summary>
    /// Queues a radio call in the given pilot voice: the callsign, the phrase, then the runway when
    /// one is named.
    /// </summary>
    public void transmissionQueue(int voice, string callsign, string phrase, string runway)
    {
        Debug.Log("radio: " + callsign + " " + phrase + (runway == string.Empty ? string.Empty : " " + runway));
        transmissions.Enqueue(Resources.Load<AudioClip>("voice" + voice + "/" + callsign));
        transmissions.Enqueue(Resources.Load<AudioClip>("voice" + voice + "/" + phrase));
        if (runway != string.Empty)
        {
            transmissions.Enqueue(Resources.Load<AudioClip>("voice" + voice + "/runway_" + runway));
        }
    }

    public void playExplosion() { playEffect("explosion"); }
    public void playFailure() { playEffect("failure"); }
    public void playReverser() { playEffect("reverser"); }
    public void playSuccess() { playEffect("success"); }
    public void playTouchdown() { playEffect("touchdown"); }
    public void playNotification() { playEffect("notification"); }
    public void playAchievement() { playEffect("achievement"); }

    private void playEffect(string clipName)
    {
        effectsSource.volume = GameManager.soundsVol;
        effectsSource.PlayOneShot(Resources.Load<AudioClip>(clipName));
    }
}
