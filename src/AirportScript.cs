/*
 * Declares a shared base for an airport scene. Its public fields hold lists of aircraft, jeeps and
 * labels, plus vehicles, passenger groups, three cameras, six arrow directions and replay flags.
 * Every method is an empty virtual hook covering game control, scoring, tags, cameras, replay,
 * crashes and emergencies. Calling a hook on this type itself does nothing; a derived component
 * has to override it to act.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

using LitJson;

using UnityEngine.SceneManagement;



public class AirportScript : MonoBehaviour
{
	/// <summary>
	/// The lists start empty rather than null, so callers can add to them or iterate them before
	/// anything fills them.
	/// </summary>
	public List<GameObject> aircraftList = new List<GameObject> ();
	public List<Aircraft> aircraftScriptList = new List<Aircraft> ();

	public List<GameObject> jeepList = new List<GameObject> ();
	public List<GameObject> aircraftLabelList = new List<GameObject> ();

	/// <summary>
	/// Unity serializes this public field, so 32 is only the default until the Inspector sets
	/// another value.
	/// </summary>
	public int numPlanes = 32;

	public GameObject fireTruck1;
	public GameObject fireTruck2;

	public GameObject passengerGroup1;
	public GameObject passengerGroup2;

	public Main main;

	public Camera cam1;
	public Camera cam2;
	public Camera cam3;

	public ParticleSystem tireSmoke;

	public bool replaying = false;
	/// <summary>
	/// Starts at zero, and nothing in this class ever changes it or replaying.
	/// </summary>
	public int replayFrameCount = 0;
	public bool silenceAllNotifications = false;

	public Emergency emergency;

	public ArrowDirection arrowDirection1;
	public ArrowDirection arrowDirection2;
	public ArrowDirection arrowDirection3;
	public ArrowDirection arrowDirection4;
	public ArrowDirection arrowDirection5;
	public ArrowDirection arrowDirection6;

	public int numArrivalRunways = 1;//Value will be 1 or 2

	public virtual void suspendTags ()
	{
	}

	public virtual void unsuspendTags ()
	{
	}

	public virtual void showTireSmoke (float xPos, float zPos)
	{
	}

	public virtual void quitGame ()
	{
	}

	public virtual void playFunction ()
	{
	}

	public virtual void pauseFunction ()
	{
	}

	public virtual void openSettings ()
	{
	}

	public virtual void closeSettings ()
	{
	}

	public virtual void openQuitPopup ()
	{
	}

	public virtual void closeQuitPopup ()
	{
	}

	public virtual void openPausePopup ()
	{
	}

	public virtual void closePausePopup ()
	{
	}

	public virtual void toggleCameras (int cameraChoice)
	{
	}
		
	public virtual void adjustScore (float value)
	{
	}

	public virtual void adjustLandings (int value)
	{
	}

	public virtual void adjustTakeoffs (int value)
	{
	}

	public virtual void adjustMishaps (int value)
	{
	}

	public virtual void updateTimeElapsedCounter ()
	{
	}

	public virtual void adjustSanitySlider (float value)
	{
	}

	public virtual void setTagsOn ()
	{
	}

	public virtual void setTagsOff ()
	{
	}

	public virtual void hideTags ()
	{
	}



	public virtual void quitSceneFunction ()
	{
	}

	public virtual void quitSceneAndSubmit ()
	{
	}

	public virtual void hideTagsFromPilotCam ()
	{
	}

	public virtual void showTagsAfterPilotCam ()
	{
	}

	public virtual void towerCabOn ()
	{
	}

	public virtual void towerCabOff ()
	{
	}

	/// <summary>
	/// img defaults to true, so a caller passing only the text gets that default.
	/// </summary>
	public virtual void displayAchievementNotification (string value, bool img = true)
	{
	}

	public virtual void replay ()
	{
	}

	public virtual void createReplayCrash (Aircraft aircraftScript, GameObject aircraftGameObject)
	{
	}

	public virtual void endGameDueCrash ()
	{
	}

	public virtual void crashLanding (GameObject crashedAircraftGameObject)
	{
	}


	public virtual void showPassengers (Aircraft ac)
	{
	}

	public virtual void hidePassengers ()
	{
	}

	public virtual void emergencyOver ()
	{
	}


}
