/*
 * On mobile, places this instruction page's mainMenu and next buttons on a shared row at y = 66.
 */
using UnityEngine;

public class mobile_instructions2 : MonoBehaviour {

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
		
		myTransform.Find("mainMenu").GetComponent<RectTransform>().anchoredPosition = new Vector2(-150.2f, 66f);
		myTransform.Find("mainMenu").GetComponent<RectTransform>().localScale = new Vector2(0.9550714f, 0.9550716f);
		
		myTransform.Find("next").GetComponent<RectTransform>().anchoredPosition = new Vector2(160.2f, 66f);
		// next is scaled to 0.9, slightly smaller than mainMenu's roughly 0.955.
		myTransform.Find("next").GetComponent<RectTransform>().localScale = new Vector2(0.9f, 0.9f);
	}
}
