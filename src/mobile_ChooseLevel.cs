/*
 * Adapts a level-selection screen for mobile, where every target is a child of this object's
 * RectTransform found by name. Start checks two independent GameManager flags: forMobile triggers
 * setMobilePositions, which resizes and rearranges the header, level tiles, labels, buy buttons
 * and bottom buttons. fullMobileVersion triggers hidePurchaseComponents, which pushes
 * purchase-related items to y = -1000 instead of deactivating them, so they stay active in the
 * hierarchy. Both methods chain Find and GetComponent without null checks, so a renamed or missing
 * child throws and stops the layout partway through.
 */
using UnityEngine;

public class mobile_ChooseLevel : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The two checks are separate ifs, not else-if, so a device with both flags set gets the
		// mobile layout and then the hiding pass.
		if (GameManager.forMobile)
		{
			//on tablet, reposition
			setMobilePositions();
		}

		// Must run after setMobilePositions: it overwrites positions that method set for
		// pleaseWait, the buy buttons, RestorePurchasesButton and Help, and reversing the order
		// would bring them back on screen.
		if (GameManager.fullMobileVersion)
		{
			hidePurchaseComponents();
		}
	}

	/// <summary>
	/// Lays the eight levels out as a 4 by 2 grid with columns at x = -500, -168, 166 and 500 and
	/// rows at y = 167 and -105. Each label sits about 108 units below its tile: 167 to 59 on the
	/// top row, -105 to -212 on the bottom.
	/// </summary>
	public void setMobilePositions()
	{
		// Assumes this GameObject carries a RectTransform; Find with a plain name searches direct
		// children only.
		RectTransform myTransform = this.GetComponent<RectTransform>();

		// Each line calls Find again rather than caching the result, so the header is looked up
		// twice.
		myTransform.Find("header").GetComponent<RectTransform>().anchoredPosition = new Vector2(0,-59f);
		myTransform.Find("header").GetComponent<RectTransform>().localScale = new Vector2(1.456568f, 1.456568f);

		myTransform.Find("pleaseWait").GetComponent<RectTransform>().anchoredPosition = new Vector2(-3, 283);
		myTransform.Find("pleaseWait").GetComponent<RectTransform>().localScale = new Vector2(1.616569f, 1.616569f);
		//Levels
		RectTransform londonCity = myTransform.Find("LondonCity").GetComponent<RectTransform>();
		// All eight tiles share scale 0.3159, so a tile's size on screen depends only on that
		// factor and its own rect.
		londonCity.anchoredPosition = new Vector2(-500, 167);
		londonCity.localScale = new Vector2(0.3159f, 0.3159f);

		RectTransform chicago = myTransform.Find("Chicago").GetComponent<RectTransform>();
		chicago.anchoredPosition = new Vector2(-168, 167);
		chicago.localScale = new Vector2(0.3159f, 0.3159f);

		RectTransform jfk = myTransform.Find("JFK").GetComponent<RectTransform>();
		jfk.anchoredPosition = new Vector2(166, 167);
		jfk.localScale = new Vector2(0.3159f, 0.3159f);

		RectTransform sanFrancisco = myTransform.Find("SanFrancisco").GetComponent<RectTransform>();
		sanFrancisco.anchoredPosition = new Vector2(500, 167);
		sanFrancisco.localScale = new Vector2(0.3159f, 0.3159f);

		RectTransform miami = myTransform.Find("Miami").GetComponent<RectTransform>();
		miami.anchoredPosition = new Vector2(-500, -105);
		miami.localScale = new Vector2(0.3159f, 0.3159f);

		RectTransform toronto = myTransform.Find("Toronto").GetComponent<RectTransform>();
		toronto.anchoredPosition = new Vector2(-168, -105);
		toronto.localScale = new Vector2(0.3159f, 0.3159f);

		RectTransform lukla = myTransform.Find("Lukla").GetComponent<RectTransform>();
		lukla.anchoredPosition = new Vector2(166, -105);
		lukla.localScale = new Vector2(0.3159f, 0.3159f);

		RectTransform hongKong = myTransform.Find("HongKong").GetComponent<RectTransform>();
		hongKong.anchoredPosition = new Vector2(500, -105);
		hongKong.localScale = new Vector2(0.3159f, 0.3159f);

		//Above Level Text
		RectTransform londonCity_text = myTransform.Find("londoncity_text").GetComponent<RectTransform>();
		// Labels are scaled 1.416569 and kept within a few units of their tile's x, for example
		// -497 under the tile at -500.
		londonCity_text.anchoredPosition = new Vector2(-497, 59);
		londonCity_text.localScale = new Vector2(1.416569f, 1.416569f);

		RectTransform chicago_text = myTransform.Find("chicago_text").GetComponent<RectTransform>();
		chicago_text.anchoredPosition = new Vector2(-172, 59);
		chicago_text.localScale = new Vector2(1.416569f, 1.416569f);

		RectTransform jfk_text = myTransform.Find("jfk_text").GetComponent<RectTransform>();
		jfk_text.anchoredPosition = new Vector2(165f, 59f);
		jfk_text.localScale = new Vector2(1.416569f, 1.416569f);

		RectTransform sanFran_text = myTransform.Find("sanfrancisco_text").GetComponent<RectTransform>();
		sanFran_text.anchoredPosition = new Vector2(497f, 59f);
		sanFran_text.localScale = new Vector2(1.416569f, 1.416569f);

		RectTransform miami_text = myTransform.Find("miami_text").GetComponent<RectTransform>();
		miami_text.anchoredPosition = new Vector2(-497, -212f);
		miami_text.localScale = new Vector2(1.416569f, 1.416569f);

		RectTransform toronto_text = myTransform.Find("toronto_text").GetComponent<RectTransform>();
		toronto_text.anchoredPosition = new Vector2(-172, -212);
		toronto_text.localScale = new Vector2(1.416569f, 1.416569f);

		RectTransform lukla_text = myTransform.Find("lukla_text").GetComponent<RectTransform>();
		lukla_text.anchoredPosition = new Vector2(165, -212f);
		lukla_text.localScale = new Vector2(1.416569f, 1.416569f);

		RectTransform hongKong_text = myTransform.Find("HongKong_text").GetComponent<RectTransform>();
		hongKong_text.anchoredPosition = new Vector2(497f, -212);
		hongKong_text.localScale = new Vector2(1.416569f, 1.416569f);

		//Buy buttons for levels
		RectTransform chicago_buy = myTransform.Find("Chicago_buy").GetComponent<RectTransform>();
		// Seven buy buttons are placed here and none for LondonCity. Each sits 7 units above its
		// tile (174 against 167, -100 against -105), with x shifted up to 5 units, at scale 0.31.
		chicago_buy.anchoredPosition = new Vector2(-167, 174);
		chicago_buy.localScale = new Vector2(0.31f, 0.31f);

		RectTransform Jfk_buy = myTransform.Find("Jfk_buy").GetComponent<RectTransform>();
		Jfk_buy.anchoredPosition = new Vector2(171, 174);
		Jfk_buy.localScale = new Vector2(0.31f, 0.31f);

		RectTransform SanFrancisco_buy = myTransform.Find("SanFrancisco_buy").GetComponent<RectTransform>();
		SanFrancisco_buy.anchoredPosition = new Vector2(503, 174);
		SanFrancisco_buy.localScale = new Vector2(0.31f, 0.31f);

		RectTransform Miami_buy = myTransform.Find("Miami_buy").GetComponent<RectTransform>();
		Miami_buy.anchoredPosition = new Vector2(-501, -100);
		Miami_buy.localScale = new Vector2(0.31f, 0.31f);

		RectTransform Toronto_buy = myTransform.Find("Toronto_buy").GetComponent<RectTransform>();
		Toronto_buy.anchoredPosition = new Vector2(-167, -100);
		Toronto_buy.localScale = new Vector2(0.31f, 0.31f);

		RectTransform Lukla_buy = myTransform.Find("Lukla_buy").GetComponent<RectTransform>();
		Lukla_buy.anchoredPosition = new Vector2(171, -100);
		Lukla_buy.localScale = new Vector2(0.31f, 0.31f);

		RectTransform HongKong_buy = myTransform.Find("HongKong_buy").GetComponent<RectTransform>();
		HongKong_buy.anchoredPosition = new Vector2(503, -100);
		HongKong_buy.localScale = new Vector2(0.31f, 0.31f);

		//buttons on home screen
		RectTransform backButton = myTransform.Find("Back").GetComponent<RectTransform>();
		// The bottom buttons share y = 45 and scale 0.8. From left to right they are Challenges at
		// -377, Back at -119, ReportABug at 163, Help at 420 and RestorePurchasesButton at 677,
		// roughly 257 units apart.
		backButton.anchoredPosition = new Vector2(-119f, 45f);
		backButton.localScale = new Vector2(0.8f, 0.8f);

		RectTransform challenges = myTransform.Find("Challenges").GetComponent<RectTransform>();
		challenges.anchoredPosition = new Vector2(-377f, 45f);
		challenges.localScale = new Vector2(0.8f, 0.8f);

		RectTransform restorePurchases = myTransform.Find("RestorePurchasesButton").GetComponent<RectTransform>();
		restorePurchases.anchoredPosition = new Vector2(677f, 45f);
		restorePurchases.localScale = new Vector2(0.8f, 0.8f);

		RectTransform help = myTransform.Find("Help").GetComponent<RectTransform>();
		help.anchoredPosition = new Vector2(420, 45f);
		help.localScale = new Vector2(0.8f, 0.8f);

		RectTransform reportABug = myTransform.Find("ReportABug").GetComponent<RectTransform>();
		reportABug.anchoredPosition = new Vector2(163, 45f);
		reportABug.localScale = new Vector2(0.8f, 0.8f);

		RectTransform panel = myTransform.Find("Panel").GetComponent<RectTransform>();
		// Only the Panel's scale changes; its anchored position is left as set in the scene.
		panel.localScale = new Vector2(2, 2);

	}

	/// <summary>
	/// Moves items off the visible layout by setting y = -1000 rather than disabling them, so they
	/// keep existing and any scripts on them still run. The x values differ per item but all share
	/// that y.
	/// </summary>
	public void hidePurchaseComponents()
	{
		RectTransform myTransform = this.GetComponent<RectTransform>();
		
		// pleaseWait keeps its mobile x of -3 and only drops down.
		myTransform.Find("pleaseWait").GetComponent<RectTransform>().anchoredPosition = new Vector2(-3, -1000);
		myTransform.Find("Chicago_buy").GetComponent<RectTransform>().anchoredPosition = new Vector2(-415, -1000);
		myTransform.Find("Jfk_buy").GetComponent<RectTransform>().anchoredPosition = new Vector2(415, -1000);
		myTransform.Find("SanFrancisco_buy").GetComponent<RectTransform>().anchoredPosition = new Vector2(415, -1000);
		myTransform.Find("Miami_buy").GetComponent<RectTransform>().anchoredPosition = new Vector2(-415, -1000);
		myTransform.Find("Toronto_buy").GetComponent<RectTransform>().anchoredPosition = new Vector2(-415, -1000);
		myTransform.Find("Lukla_buy").GetComponent<RectTransform>().anchoredPosition = new Vector2(415, -1000);
		myTransform.Find("HongKong_buy").GetComponent<RectTransform>().anchoredPosition = new Vector2(415, -1000);

		// Help is moved off together with RestorePurchasesButton, so in the full version neither
		// appears in the bottom row.
		myTransform.Find("RestorePurchasesButton").GetComponent<RectTransform>().anchoredPosition = new Vector2(-599, -1000);
		myTransform.Find("Help").GetComponent<RectTransform>().anchoredPosition = new Vector2(-599, -1000);
	}
}
