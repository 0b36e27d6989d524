using System;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Lightning.
/// </summary>
public class Lightning : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Deactivating the object does not cancel Invoke calls already scheduled on it, so the
        // flash cycle keeps running while the object is hidden.
        gameObject.SetActive(false);
        Invoke("LightningOn", UnityEngine.Random.Range(10, 30));
    }

    void LightningOn()
    {
        // The int range gives 10 to 29, plus 10, for 20 to 39 s between strikes.
        int nextLight = UnityEngine.Random.Range(10, 30) + 10; // up to 40 secs
        // The next strike is scheduled in any weather, so rain that starts later brings lightning.
        if (GameManager.weather == Weather.rain)
        {
            gameObject.SetActive(true);
            Invoke("LightningOff", 0.07f);
            // Each strike is two flashes of 0.07 s, with the second starting 0.2 s after the
            // first.
            Invoke("SecondFlash", 0.2f);
        }
        Invoke("LightningOn", nextLight);

    }
    void SecondFlash()
    {
        gameObject.SetActive(true);
        Invoke("LightningOff", 0.07f);
    }

    void LightningOff()
    {
        gameObject.SetActive(false);
    }
}
