/*
 * Handles clicks on one radar icon: a click while the aircraft panel is open only closes it;
 * otherwise it selects aircraft aircraftNumber and opens the panel.
 */
using UnityEngine;

public class RadarTargetClickScript : MonoBehaviour {

	/// <summary>
	/// Index into the active airport's aircraft lists, assigned by NewRadarDisplay.init.
	/// </summary>
	public int aircraftNumber;
	public clickScript clckScrpt;
	public Main main;



	void Start ()
	{
		clckScrpt = GameObject.Find ("Cameras/TowerCam").GetComponent<clickScript> ();
		main = GameObject.Find ("main").GetComponent<Main> ();
	}



	public void targetClicked ()
	{
		if (main.panelIsOpen) {
			main.closeAircraftPanel ();
			return;
		}

		clckScrpt.radarSetsActivePlane (aircraftNumber);
		clckScrpt.recentlyOpenedRemotely = true;
		clckScrpt.openAircraftPanel ();
		main.openedPanelByRadar = true;

		// recentlyOpenedRemotely stays true for 0.3 s after opening, then is cleared here.
		Invoke ("recentlyOpenedRemotelyFalse", 0.3f);
	}



	public void down_target ()
	{
		main.suspendPanForRadarDrag = true;
	}
	public void up_target ()
	{
		main.suspendPanForRadarDrag = false;
	}

	public void recentlyOpenedRemotelyFalse(){
		clckScrpt.recentlyOpenedRemotely = false;
	}

}
