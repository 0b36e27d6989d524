/*
 * On mobile, scales the game-mode header and Panel to 2 and stacks the five preset mode buttons in
 * one column. It then places the emergencies and noEmergencies children at the same spot.
 */
using UnityEngine;

public class mobile_choose_game_mode : MonoBehaviour {

	// Use this for initialization
	void Start () {
		setMobilePositions();
	}

	public void setMobilePositions()
	{
		// The desktop branch is empty on purpose, so desktop keeps the scene's authored layout.
		if (GameManager.forMobile == false)
		{
			//don't adjust if for desktop
		}
		else
		{
			//for tablet, reposition
			RectTransform myTransform = this.GetComponent<RectTransform>();

			RectTransform header = myTransform.Find("header").GetComponent<RectTransform>();
			header.anchoredPosition = new Vector2(0,-83f);
			header.localScale = new Vector2(2, 2);

			//Preset modes
			RectTransform contPatt = myTransform.Find("ContinuousPlay").GetComponent<RectTransform>();
			// The mode buttons share x = -368 and step down by 85: 140, 55, -30, -115 and -200,
			// each at scale 0.8.
			contPatt.anchoredPosition = new Vector2(-368, 140);
			contPatt.localScale = new Vector2(0.8f, 0.8f);

			RectTransform buildingTraff = myTransform.Find("BuildingTraffic").GetComponent<RectTransform>();
			buildingTraff.anchoredPosition = new Vector2(-368f, 55f);
			buildingTraff.localScale = new Vector2(0.8f, 0.8f);

			RectTransform timeTrial = myTransform.Find("TimeTrial").GetComponent<RectTransform>();
			timeTrial.anchoredPosition = new Vector2(-368f, -30f);
			timeTrial.localScale = new Vector2(0.8f, 0.8f);

			RectTransform timeTrial20 = myTransform.Find("TimeTrial20").GetComponent<RectTransform>();
			timeTrial20.anchoredPosition = new Vector2(-368f, -115f);
			timeTrial20.localScale = new Vector2(0.8f, 0.8f);

			RectTransform move100 = myTransform.Find("Move100").GetComponent<RectTransform>();
			move100.anchoredPosition = new Vector2(-368, -200f);
			move100.localScale = new Vector2(0.8f, 0.8f);

			// Only emergencies is checked for null before use; noEmergencies has no such check, so
			// it must exist or the next line throws.
			if (myTransform.Find("emergencies")!= null)
			{
				myTransform.Find("emergencies").GetComponent<RectTransform>().anchoredPosition = new Vector2(-231f, -130f);
			}
			myTransform.Find("noEmergencies").GetComponent<RectTransform>().anchoredPosition = new Vector2(-231f, -130f);

			RectTransform back = myTransform.Find("Back").GetComponent<RectTransform>();
			back.localScale = new Vector2(1f, 1f);

			RectTransform panel = myTransform.Find("Panel").GetComponent<RectTransform>();
			panel.localScale = new Vector2(2, 2);
			
		}
	}
}
