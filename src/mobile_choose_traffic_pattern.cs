/*
 * On mobile, moves the traffic-pattern screen's header, scales it and the Panel to 2, and resets
 * the pattern and Back buttons to scale 1.
 */
using UnityEngine;

public class mobile_choose_traffic_pattern : MonoBehaviour {

	// Use this for initialization
	void Start () {
		setMobilePositions();
	}

	public void setMobilePositions()
	{
		if (GameManager.forMobile == false)
		{
			//don't adjust if for desktop
		}
		else
		{
			//for tablet, reposition
			RectTransform myTransform = this.GetComponent<RectTransform>();
			
			myTransform.Find("header").GetComponent<RectTransform>().anchoredPosition = new Vector2(0,-88f);
			myTransform.Find("header").GetComponent<RectTransform>().localScale = new Vector2(2, 2);

			RectTransform patternA = myTransform.Find("Pattern A").GetComponent<RectTransform>();
			// Pattern A, Pattern B and Back keep their scene positions; only their scale is set.
			patternA.localScale = new Vector2(1f, 1f);

			RectTransform patternB = myTransform.Find("Pattern B").GetComponent<RectTransform>();
			patternB.localScale = new Vector2(1f, 1f);
			
			RectTransform back = myTransform.Find("Back").GetComponent<RectTransform>();
			back.localScale = new Vector2(1f, 1f);
			
			RectTransform panel = myTransform.Find("Panel").GetComponent<RectTransform>();
			panel.localScale = new Vector2(2, 2);
		}
	}
}
