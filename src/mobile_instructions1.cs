/*
 * On mobile, replaces three instruction labels with touch-oriented wording and moves the mainMenu
 * and next buttons to a shared row.
 */
using UnityEngine;

public class mobile_instructions1 : MonoBehaviour {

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

		// Each "\n" forces a line break, so each label shows as three lines.
		myTransform.Find("Text").GetComponent<UnityEngine.UI.Text>().text = "Adjust your viewing\nangle by dragging your\nfinger left or right.";
		myTransform.Find("Text (1)").GetComponent<UnityEngine.UI.Text>().text = "To control aircraft,\ntap on them directly.\n(Do not tap on tag).";
		myTransform.Find("Text (3)").GetComponent<UnityEngine.UI.Text>().text = "Access game settings;\nView game from different\ncamera perspectives.";
		
		// mainMenu and next share y = 66 at x = -150.2 and 160.2. Their Y scale is 0.9550716, just
		// above the X scale of 0.9550714.
		myTransform.Find("mainMenu").GetComponent<RectTransform>().anchoredPosition = new Vector2(-150.2f, 66f);
		myTransform.Find("mainMenu").GetComponent<RectTransform>().localScale = new Vector2(0.9550714f, 0.9550716f);
		
		myTransform.Find("next").GetComponent<RectTransform>().anchoredPosition = new Vector2(160.2f, 66f);
		myTransform.Find("next").GetComponent<RectTransform>().localScale = new Vector2(0.9550714f, 0.9550716f);
	}
}
