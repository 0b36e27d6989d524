/*
 * On mobile, enlarges this object uniformly by 1.4 on all three axes.
 */
using UnityEngine;

public class mobile_enlarge_single_item : MonoBehaviour {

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

		myTransform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
	}
}
