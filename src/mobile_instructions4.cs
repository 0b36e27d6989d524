/*
 * On mobile, moves the keyboard-related group away and shifts the achievements and Text (5)
 * elements to new positions.
 */
using UnityEngine;

public class mobile_instructions4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if (GameManager.forMobile)
		{
			//on tablet, reposition
			setMobilePositions();
		}
	}
	
	public void setMobilePositions()
	{
		RectTransform myTransform = this.GetComponent<RectTransform>();

		// Moving the keyboard group to y = 2500 keeps it active while placing it far above its
		// authored position.
		myTransform.Find("keyboard stuff").GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 2500f);
		myTransform.Find("achievements").GetComponent<RectTransform>().anchoredPosition = new Vector2(29, -316f);
		myTransform.Find("Text (5)").GetComponent<RectTransform>().anchoredPosition = new Vector2(28, -614f);
		
		// This page has no next button to place, so only mainMenu is set, at x = 140 and scale
		// 0.95.
		myTransform.Find("mainMenu").GetComponent<RectTransform>().anchoredPosition = new Vector2(140.0f, 65f);
		myTransform.Find("mainMenu").GetComponent<RectTransform>().localScale = new Vector2(0.95f, 0.95f);
	}
}
