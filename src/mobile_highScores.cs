/*
 * On mobile, moves the high-score screen's MainMenu and LocalScores buttons to a shared row and
 * enlarges both.
 */
using UnityEngine;

public class mobile_highScores : MonoBehaviour {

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
		
		// Both buttons sit at y = 47, on either side of centre (-220 and 206), at scale 1.5.
		myTransform.Find("MainMenu").GetComponent<RectTransform>().anchoredPosition = new Vector2(-220, 47);
		myTransform.Find("MainMenu").GetComponent<RectTransform>().localScale = new Vector2(1.5f,1.5f);
		
		myTransform.Find("LocalScores").GetComponent<RectTransform>().anchoredPosition = new Vector2(206, 47);
		myTransform.Find("LocalScores").GetComponent<RectTransform>().localScale = new Vector2(1.5f,1.5f);
	}
}
