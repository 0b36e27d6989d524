// Stand-in for the RainMaker asset's RainScript: a component holding the rain's intensity and its
// camera; it draws nothing.
using UnityEngine;

namespace DigitalRuby.RainMaker
{
    public class RainScript : MonoBehaviour
    {
        public Camera Camera;
        public float RainIntensity;
        public bool FollowCamera = true;
    }
}
