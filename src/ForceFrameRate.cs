/*
 * Sets the application's target frame rate to 30 on Awake.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;

public class ForceFrameRate : MonoBehaviour {


    // Use this for initialization
    void Awake ()
    {
		Application.targetFrameRate = 30;
    }
}
