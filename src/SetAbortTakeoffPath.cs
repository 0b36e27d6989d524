/*
 * Turns a departing aircraft whose takeoff is aborted into one rolling out on the runway. One
 * static method reads the shared GameManager.airport value and the current path's name, picks the
 * arrival path component that matches, clears out the departure path and attaches the new path to
 * the aircraft's game object. It then takes a fixed set of waypoints out of the new path's list,
 * marks two of them expired, puts the aircraft into the landing-roll phase with a clamped speed
 * and the runway heading, and charges the airport script a takeoff, the aircraft's score and part
 * of the sanity slider. ac.aircraftPath must be set on entry, because its path name is read before
 * any null check.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Derives from MonoBehaviour but holds no instance state, so callers use the static method
/// directly and need no instance of this component.
/// </summary>
public class SetAbortTakeoffPath : MonoBehaviour {
	
	/// <summary>
	/// Must be called while ac.aircraftPath is still the departure path, because its path string
	/// selects the replacement. When a case matches, ac.aircraftPath refers to a new component on
	/// the same game object on return, so any reference a caller cached from the old path no longer
	/// matches it.
	/// </summary>
	public static void setAbortTakeoffPath (Aircraft ac){
		// Two levels of dispatch: the outer switch on the shared airport value picks a table, and
		// the inner switch on the path name picks the arrival class. If the airport or the name
		// has no case, nothing is replaced and every step after the switch acts on the old path.
		switch(GameManager.airport){
		case Airport.Boston:
			// Each case keeps the departure's runway designator, so Dep_10L becomes
			// Path_SF_Arr_10L. Every case runs the same steps: flag, clear, destroyPath, then
			// attach the new path.
			switch(ac.aircraftPath.path){
			case "Dep_10L":
				// The old path is flagged inactive and its waypoint list emptied before
				// destroyPath runs, so its state is already cleared when teardown starts.
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				// AddComponent attaches the arrival path to the aircraft's own game object. Unity
				// runs the new component's Awake and OnEnable at once but Start only on a later
				// frame, so the steps after the switch see only what exists by then.
				ac.aircraftPath = ac.gameObject.AddComponent <Path_SF_Arr_10L>();
				
				break;
				
			case "Dep_10R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_SF_Arr_10R>();
				
				break;
				
			case "Dep_19R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_SF_Arr_19R>();
				
				break;
				
			case "Dep_19L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_SF_Arr_19L>();
				
				break;
				
			case "Dep_28R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_SF_Arr_28R>();
				
				break;
				
			case "Dep_28L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_SF_Arr_28L>();
				
				break;
				
			case "Dep_01R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_SF_Arr_01R>();
				
				break;
				
			case "Dep_01L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_SF_Arr_01L>();
				
				break;
				
			}
			break;
			
			
		case Airport.Castlegar:
			// Uses the same pattern as the Boston table: the designator carries over, so Dep_31R
			// becomes Path_JF_Arr_31R.
			switch(ac.aircraftPath.path){
			case "Dep_13L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_JF_Arr_13L>();
				
				break;
				
			case "Dep_13R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_JF_Arr_13R>();
				
				break;
				
			case "Dep_04L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_JF_Arr_04L>();
				
				break;
				
			case "Dep_04R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_JF_Arr_04R>();
				
				break;
				
			case "Dep_31L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_JF_Arr_31L>();
				
				break;
				
			case "Dep_31R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_JF_Arr_31R>();
				
				break;
				
			case "Dep_22L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_JF_Arr_22L>();
				
				break;
				
			case "Dep_22R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_JF_Arr_22R>();
				
				break;
				
			}
			break;
			
			
		case Airport.KingstonJamaica:
			// Dep_09 also appears in the Rocky Mountain table. Which arrival class it maps to
			// depends only on the outer airport value.
			switch(ac.aircraftPath.path){
			case "Dep_09":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_LC_Arr_09>();
				
				break;
				
			case "Dep_27":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_LC_Arr_27>();
				
				break;
				
			}
			break;
			
			
		case Airport.LaGuardia:
			// Eight runway names, each mapped to a Path_YZ_Arr class with the same suffix, so
			// Dep_24R becomes Path_YZ_Arr_24R.
			switch(ac.aircraftPath.path){
			case "Dep_05":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_YZ_Arr_05>();
				
				break;
				
			case "Dep_06L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_YZ_Arr_06L>();
				
				break;
				
			case "Dep_33R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_YZ_Arr_33R>();
				
				break;
				
			case "Dep_33L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_YZ_Arr_33L>();
				
				break;
				
			case "Dep_23":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_YZ_Arr_23>();
				
				break;
				
			case "Dep_24R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_YZ_Arr_24R>();
				
				break;
				
			case "Dep_15L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_YZ_Arr_15L>();
				
				break;
				
			case "Dep_15R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_YZ_Arr_15R>();
				
				break;
				
			}
			break;
			
		case Airport.RockyMountain:
			// Eight cases, mixing bare designators such as Dep_12 with paired ones such as
			// Dep_26L. Each maps to the Path_MI_Arr class with the same suffix.
			switch(ac.aircraftPath.path){
			case "Dep_08L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_MI_Arr_08L>();
				
				break;
				
			case "Dep_08R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_MI_Arr_08R>();
				
				break;
				
			case "Dep_09":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_MI_Arr_09>();
				
				break;
				
				
			case "Dep_12":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_MI_Arr_12>();
				
				break;
				
			case "Dep_26R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_MI_Arr_26R>();
				
				break;
				
			case "Dep_26L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_MI_Arr_26L>();
				
				break;
				
			case "Dep_27":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_MI_Arr_27>();
				
				break;
				
			case "Dep_30":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_MI_Arr_30>();
				
				break;
				
			}
			break;
			
			
			
		case Airport.LosAngeles:
			// Four cases, two parallel pairs, each mapped to the Path_HK_Arr class with the same
			// suffix.
			switch(ac.aircraftPath.path){
			case "Dep_07L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_HK_Arr_07L>();
				
				break;
				
			case "Dep_07R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_HK_Arr_07R>();
				
				break;
				
			case "Dep_25L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_HK_Arr_25L>();
				
				break;
				
			case "Dep_25R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_HK_Arr_25R>();
				
				break;
				
			}
			break;
			
		case Airport.TorontoIsland:
			// The largest table, including center designators such as 10C and 28C. Every letter is
			// kept, so Dep_28C becomes Path_CH_Arr_28C.
			switch(ac.aircraftPath.path){
			case "Dep_09L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_09L>();
				
				break;
				
			case "Dep_09R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_09R>();
				
				break;
				
			case "Dep_10L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_10L>();
				
				break;
				
			case "Dep_10C":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_10C>();
				
				break;
				
			case "Dep_10R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_10R>();
				
				break;
				
			case "Dep_04L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_04L>();
				
				break;
				
			case "Dep_04R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_04R>();
				
				break;
				
			case "Dep_15":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_15>();
				
				break;
				
			case "Dep_27R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_27R>();
				
				break;
				
			case "Dep_27L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_27L>();
				
				break;
				
			case "Dep_28R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_28R>();
				
				break;
				
			case "Dep_28C":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_28C>();
				
				break;
				
			case "Dep_28L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_28L>();
				
				break;
				
			case "Dep_22R":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_22R>();
				
				break;
				
			case "Dep_22L":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_22L>();
				
				break;
				
			case "Dep_33":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_CH_Arr_33>();
				
				break;
				
			}
			break;
			
			
		case Airport.Vancouver:
			// This table has a single case, and it pairs Dep_24 with Path_LU_Arr_06 rather than a
			// class ending in 24. Any other departure name here keeps the old path.
			switch(ac.aircraftPath.path){
			case "Dep_24":
				if(ac.aircraftPath != null){
					ac.aircraftPath.inactive = true;
					ac.aircraftPath.waypointList.Clear();
				}
				ac.aircraftPath.destroyPath();
				ac.aircraftPath = null;
				ac.aircraftPath = ac.gameObject.AddComponent <Path_LU_Arr_06>();
				
				break;
				
				
			}
			break;
			
			
		}
		
		
		// Twelve waypoint fields of the current path are taken out of its list, and whatever else
		// the path put there stays. Each field is removed once and the result of Remove is
		// ignored, so a field that is not in the list changes nothing.
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.ld);
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.rd);
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.lb);
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.rb);
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.finalLb);
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.finalRb);
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.final);
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.final2);
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.final3);
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.threshold);
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.delayDeceleration);
		ac.aircraftPath.waypointList.Remove(ac.aircraftPath.decelerateForExit);
		
		// The two deceleration waypoints are no longer in the list but can still be reached
		// through the path's fields, so their expired flag is set on the objects directly.
		ac.aircraftPath.delayDeceleration.expired = true;
		ac.aircraftPath.decelerateForExit.expired = true;
		
		
		// From here the aircraft is handled in the landing-roll phase, on the ground, instead of
		// as a takeoff.
		ac.flightPhase = FlightPhase.landingRoll;
		
		
		// Set here from the path's getDistance to its exit waypoint, because the delayDeceleration
		// waypoint this field is named after has just been removed from the list.
		ac.distanceToExitAtDelayDecelerationPoint = ac.aircraftPath.getDistance(ac.aircraftPath.exit);
		
		
		// The current speed becomes the threshold-crossing speed, with a floor of 40. A speed of
		// 25 gives 40, and a speed of 60 stays 60. The units are those of ac.speed.
		ac.thresholdCrossingSpeed = ac.speed;
		if(ac.thresholdCrossingSpeed < 40){
			ac.thresholdCrossingSpeed = 40;
		}
		
		// The chained assignment gives heading and headingAssigned the same value, the path's
		// runwayAlignment, so the current and assigned headings start out equal.
		ac.heading = ac.headingAssigned = ac.aircraftPath.runwayAlignment;
		
		
		// Detection distance drops to a fifth of the value the path set, so 50 becomes 10.
		ac.aircraftPath.detectionDistance *= 0.2f;
		
		
		// resetAircraft runs before airborne is written, so whatever the reset does to that flag,
		// the aircraft ends up marked as not airborne. wakeOn follows both steps.
		ac.resetAircraft();
		
		ac.airborne = false;
		
		ac.wakeOn();
		
		// The airport script is charged for the aborted departure: -1 to the takeoff adjustment,
		// the aircraft's own score negated, and -0.1 to the sanity slider. An aircraftScore of 300
		// passes -300.
		ac.airportScript.adjustTakeoffs(-1);
		ac.airportScript.adjustScore(-ac.aircraftScore);
		ac.airportScript.adjustSanitySlider(-0.1f);
		// SetActive(false) deactivates the radar blip object held by the current path. If no case
		// matched above, that is the departure path's blip.
		ac.aircraftPath.radarBlip.SetActive(false);
		
	}
	
	
}
