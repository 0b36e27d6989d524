/*
 * Fills a career statistics screen for eight airports from values saved in PlayerPrefs. On Start,
 * the populate methods write each airport's planes moved, crashes, planes per crash, play time and
 * competence into Text fields, plus a totals row. setBadges then picks a rank from each airport's
 * movement count and shows one badge. Most totals come from the Stats class; the competence total
 * is computed here. The remaining public methods switch scenes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CareerStats : MonoBehaviour {

	// losangeles variables
	public Text losangeles_planes;
	/// <summary>
	/// Each airport has seven Text outputs and five badge objects, wired in the Inspector; every
	/// one is dereferenced without a null check, so an unassigned slot throws during Start.
	/// </summary>
	public Text losangeles_crashes;
	public Text losangeles_ppc;
	public Text losangeles_time;
	public Text losangeles_competence;
	public Text losangeles_ranklevel;
	public Text losangeles_ranklevelexp;
	/// <summary>
	/// badgeSpecs shows this object for TRAINEE ranks; the p, r, t and b objects cover PROBATION,
	/// QUALIFIED, INSTRUCTOR and SUPERVISOR.
	/// </summary>
	public GameObject losangeles_o_badge;
	public GameObject losangeles_p_badge;
	public GameObject losangeles_r_badge;
	public GameObject losangeles_t_badge;
	public GameObject losangeles_b_badge;
	// castlegar variables
	public Text castlegar_planes;
	public Text castlegar_crashes;
	public Text castlegar_ppc;
	public Text castlegar_time;
	public Text castlegar_competence;
	public Text castlegar_ranklevel;
	public Text castlegar_ranklevelexp;
	public GameObject castlegar_o_badge;
	public GameObject castlegar_p_badge;
	public GameObject castlegar_r_badge;
	public GameObject castlegar_t_badge;
	public GameObject castlegar_b_badge;
	// kingston variables
	public Text kingston_planes;
	public Text kingston_crashes;
	public Text kingston_ppc;
	public Text kingston_time;
	public Text kingston_competence;
	public Text kingston_ranklevel;
	public Text kingston_ranklevelexp;
	public GameObject kingston_o_badge;
	public GameObject kingston_p_badge;
	public GameObject kingston_r_badge;
	public GameObject kingston_t_badge;
	public GameObject kingston_b_badge;
	// toronto variables
	public Text toronto_planes;
	public Text toronto_crashes;
	public Text toronto_ppc;
	public Text toronto_time;
	public Text toronto_competence;
	public Text toronto_ranklevel;
	public Text toronto_ranklevelexp;
	public GameObject toronto_o_badge;
	public GameObject toronto_p_badge;
	public GameObject toronto_r_badge;
	public GameObject toronto_t_badge;
	public GameObject toronto_b_badge;
	// rockymt variables
	public Text rockymt_planes;
	public Text rockymt_crashes;
	public Text rockymt_ppc;
	public Text rockymt_time;
	public Text rockymt_competence;
	public Text rockymt_ranklevel;
	public Text rockymt_ranklevelexp;
	public GameObject rockymt_o_badge;
	public GameObject rockymt_p_badge;
	public GameObject rockymt_r_badge;
	public GameObject rockymt_t_badge;
	public GameObject rockymt_b_badge;
	// lga variables
	public Text laguardia_planes;
	public Text laguardia_crashes;
	public Text laguardia_ppc;
	public Text laguardia_time;
	public Text laguardia_competence;
	public Text laguardia_ranklevel;
	public Text laguardia_ranklevelexp;
	public GameObject laguardia_o_badge;
	public GameObject laguardia_p_badge;
	public GameObject laguardia_r_badge;
	public GameObject laguardia_t_badge;
	public GameObject laguardia_b_badge;
	// vancouver variables
	public Text vancouver_planes;
	public Text vancouver_crashes;
	public Text vancouver_ppc;
	public Text vancouver_time;
	public Text vancouver_competence;
	public Text vancouver_ranklevel;
	public Text vancouver_ranklevelexp;
	public GameObject vancouver_o_badge;
	public GameObject vancouver_p_badge;
	public GameObject vancouver_r_badge;
	public GameObject vancouver_t_badge;
	public GameObject vancouver_b_badge;
	// boston variables
	public Text boston_planes;
	public Text boston_crashes;
	public Text boston_ppc;
	public Text boston_time;
	public Text boston_competence;
	public Text boston_ranklevel;
	public Text boston_ranklevelexp;
	public GameObject boston_o_badge;
	public GameObject boston_p_badge;
	public GameObject boston_r_badge;
	public GameObject boston_t_badge;
	public GameObject boston_b_badge;
	// totals variables
	public Text total_planes;
	/// <summary>
	/// The totals row has no rank or badge fields, because setBadges ranks only single airports.
	/// </summary>
	public Text total_crashes;
	public Text total_ppc;
	public Text total_time;
	public Text total_competence;


	void setDummyValues() {
		PlayerPrefs.SetFloat("jamaica_movements", 557);
		PlayerPrefs.SetFloat("newyork_movements", 144);
		PlayerPrefs.SetFloat("ontario_movements", 196);
		PlayerPrefs.SetFloat("losangeles_movements", 29);
		PlayerPrefs.SetFloat("vancouver_movements", 280);
		PlayerPrefs.SetFloat("castlegar_movements", 476);
		PlayerPrefs.SetFloat("rockymt_movements", 396);
		PlayerPrefs.SetFloat("boston_movements", 608);

		PlayerPrefs.SetFloat("jamaica_crashes", 12);
		PlayerPrefs.SetFloat("newyork_crashes", 3);
		PlayerPrefs.SetFloat("ontario_crashes", 4);
		PlayerPrefs.SetFloat("losangeles_crashes", 1);
		PlayerPrefs.SetFloat("vancouver_crashes", 6);
		PlayerPrefs.SetFloat("castlegar_crashes", 10);
		PlayerPrefs.SetFloat("rockymt_crashes", 8);
		PlayerPrefs.SetFloat("boston_crashes", 12);

		PlayerPrefs.SetFloat("jamaica_time", 17710);
		PlayerPrefs.SetFloat("newyork_time", 4463);
		PlayerPrefs.SetFloat("ontario_time", 5763);
		PlayerPrefs.SetFloat("losangeles_time", 902);
		PlayerPrefs.SetFloat("vancouver_time", 8312);
		PlayerPrefs.SetFloat("castlegar_time", 14983);
		PlayerPrefs.SetFloat("rockymt_time", 11823);
		PlayerPrefs.SetFloat("boston_time", 18423);

	}
	/// <summary>
	/// Each step reads PlayerPrefs on its own and writes to separate fields, so the calls share no
	/// state. A stat that was never saved reads as PlayerPrefs' default of 0.
	/// </summary>
	void Start () {
		populate_planesMoved ();
		populate_crashes ();
		populate_planesPerCrash ();
		populate_time ();
		populate_competence ();
		setBadges ();
	}

	public void selectIntro() {
		SceneManager.LoadScene ("Intro");
	}

	/// <summary>
	/// Leaving for this scene ends the current screen, and this class does not save anything before
	/// the load.
	/// </summary>
	public void selectExplanation() {
		SceneManager.LoadScene ("CareerStatsExplained");
	}

	/// <summary>
	/// The rows do not always use their own name as the key prefix: kingston reads "jamaica_",
	/// toronto reads "ontario_" and laguardia reads "newyork_". The same mapping is used by every
	/// populate method, so a new airport must follow it in all of them.
	/// </summary>
	void setBadges() {
		badgeSpecs (losangeles_o_badge, losangeles_p_badge, losangeles_r_badge, losangeles_t_badge, losangeles_b_badge, losangeles_ranklevel, losangeles_ranklevelexp, "losangeles_movements");
		badgeSpecs (castlegar_o_badge, castlegar_p_badge, castlegar_r_badge, castlegar_t_badge, castlegar_b_badge, castlegar_ranklevel, castlegar_ranklevelexp, "castlegar_movements");
		badgeSpecs (kingston_o_badge, kingston_p_badge, kingston_r_badge, kingston_t_badge, kingston_b_badge, kingston_ranklevel, kingston_ranklevelexp, "jamaica_movements");
		badgeSpecs (toronto_o_badge, toronto_p_badge, toronto_r_badge, toronto_t_badge, toronto_b_badge, toronto_ranklevel, toronto_ranklevelexp, "ontario_movements");
		badgeSpecs (rockymt_o_badge, rockymt_p_badge, rockymt_r_badge, rockymt_t_badge, rockymt_b_badge, rockymt_ranklevel, rockymt_ranklevelexp, "rockymt_movements");
		badgeSpecs (laguardia_o_badge, laguardia_p_badge, laguardia_r_badge, laguardia_t_badge, laguardia_b_badge, laguardia_ranklevel, laguardia_ranklevelexp, "newyork_movements");
		badgeSpecs (vancouver_o_badge, vancouver_p_badge, vancouver_r_badge, vancouver_t_badge, vancouver_b_badge, vancouver_ranklevel, vancouver_ranklevelexp, "vancouver_movements");
		badgeSpecs (boston_o_badge, boston_p_badge, boston_r_badge, boston_t_badge, boston_b_badge, boston_ranklevel, boston_ranklevelexp, "boston_movements");
	}

	/// <summary>
	/// Maps a saved movement count to one of 25 ranks in steps of 25 movements. There are five
	/// tiers of five levels, and each tier has its own badge. Example: 396 movements fails the 400
	/// test and passes 375, so it gives "I1" / "INSTRUCTOR LVL 1" with t shown.
	/// </summary>
	void badgeSpecs(GameObject o, GameObject p, GameObject r, GameObject t, GameObject b, Text rl, Text rle, string playerPref) {
		// All five badges are hidden first so that exactly one is visible at the end, whatever
		// state the scene had before.
		o.SetActive (false);
		p.SetActive (false);
		r.SetActive (false);
		t.SetActive (false);
		b.SetActive (false);

		// The tests run from the highest threshold down, and the first match wins. Reordering them
		// would let lower ranks capture higher counts.
		if (PlayerPrefs.GetFloat (playerPref) >= 600) {
			b.SetActive (true);
			rl.text = "S5";
			rle.text = "SUPERVISOR LVL 5";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 575) {
			b.SetActive (true);
			rl.text = "S4";
			rle.text = "SUPERVISOR LVL 4";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 550) {
			b.SetActive (true);
			rl.text = "S3";
			rle.text = "SUPERVISOR LVL 3";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 525) {
			b.SetActive (true);
			rl.text = "S2";
			rle.text = "SUPERVISOR LVL 2";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 500) {
			b.SetActive (true);
			rl.text = "S1";
			rle.text = "SUPERVISOR LVL 1";

		} else if (PlayerPrefs.GetFloat (playerPref) >= 475) {
			// From 375 to 499 the rank is in the instructor tier (t badge). The supervisor tier
			// above it starts at 500 and ends with S5 from 600 upward.
			t.SetActive (true);
			rl.text = "I5";
			rle.text = "INSTRUCTOR LVL 5";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 450) {
			t.SetActive (true);
			rl.text = "I4";
			rle.text = "INSTRUCTOR LVL 4";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 425) {
			t.SetActive (true);
			rl.text = "I3";
			rle.text = "INSTRUCTOR LVL 3";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 400) {
			t.SetActive (true);
			rl.text = "I2";
			rle.text = "INSTRUCTOR LVL 2";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 375) {
			t.SetActive (true);
			rl.text = "I1";
			rle.text = "INSTRUCTOR LVL 1";

		} else if (PlayerPrefs.GetFloat (playerPref) >= 350) {
			// From 250 to 374 the rank is in the qualified tier (r badge). Example: 280 movements
			// passes 275, giving "Q2".
			r.SetActive (true);
			rl.text = "Q5";
			rle.text = "QUALIFIED LVL 5";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 325) {
			r.SetActive (true);
			rl.text = "Q4";
			rle.text = "QUALIFIED LVL 4";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 300) {
			r.SetActive (true);
			rl.text = "Q3";
			rle.text = "QUALIFIED LVL 3";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 275) {
			r.SetActive (true);
			rl.text = "Q2";
			rle.text = "QUALIFIED LVL 2";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 250) {
			r.SetActive (true);
			rl.text = "Q1";
			rle.text = "QUALIFIED LVL 1";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 225) {
			// From 125 to 249 the rank is in the probation tier (p badge).
			p.SetActive (true);
			rl.text = "P5";
			rle.text = "PROBATION LVL 5";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 200) {
			p.SetActive (true);
			rl.text = "P4";
			rle.text = "PROBATION LVL 4";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 175) {
			p.SetActive (true);
			rl.text = "P3";
			rle.text = "PROBATION LVL 3";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 150) {
			p.SetActive (true);
			rl.text = "P2";
			rle.text = "PROBATION LVL 2";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 125) {
			p.SetActive (true);
			rl.text = "P1";
			rle.text = "PROBATION LVL 1";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 100) {
			o.SetActive (true);
			rl.text = "T5";
			rle.text = "TRAINEE LVL 5";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 75) {
			o.SetActive (true);
			rl.text = "T4";
			rle.text = "TRAINEE LVL 4";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 50) {
			o.SetActive (true);
			rl.text = "T3";
			rle.text = "TRAINEE LVL 3";
		} else if (PlayerPrefs.GetFloat (playerPref) >= 25) {
			o.SetActive (true);
			rl.text = "T2";
			rle.text = "TRAINEE LVL 2";
		} else {
			// Any count below 25, including 0 from a missing key or a negative value, ends here as
			// T1.
			o.SetActive (true);
			rl.text = "T1";
			rle.text = "TRAINEE LVL 1";
		}
	}

	/// <summary>
	/// Formats a duration in seconds as HH:MM:SS, with a day count in front once the time reaches
	/// 86400 seconds.
	/// </summary>
	public string convertTimeForDisplay(float time) {
		string disp = string.Empty;
		// Only the remainder within the current day goes into the TimeSpan, so its hours stay
		// below 24 and the days are printed separately. Example: 17710 gives 4 h 55 m 10 s, shown
		// as "04:55:10".
		System.TimeSpan t = System.TimeSpan.FromSeconds (time % 86400);

		if (System.Math.Floor (time / 86400) == 0) {
			disp = string.Format ("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
		} else if (System.Math.Floor (time / 86400) == 1) {
			// Example: 90061 seconds is 1 whole day plus a remainder of 3661, shown as "1D
			// 01:01:01". The branch below produces the same layout for 2 or more days.
			disp = System.Math.Floor (time / 86400) + "D " + string.Format ("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
		} else {
			disp = System.Math.Floor (time / 86400) + "D " + string.Format ("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
		}

		return disp;
	}

	void populate_planesMoved() {
		losangeles_planes.text = PlayerPrefs.GetFloat ("losangeles_movements").ToString();
		castlegar_planes.text = PlayerPrefs.GetFloat ("castlegar_movements").ToString();
		// Values are floats, so the display uses float ToString; whole counts appear without
		// decimals, such as "557".
		kingston_planes.text = PlayerPrefs.GetFloat ("jamaica_movements").ToString();
		toronto_planes.text = PlayerPrefs.GetFloat ("ontario_movements").ToString();
		rockymt_planes.text = PlayerPrefs.GetFloat ("rockymt_movements").ToString();
		laguardia_planes.text = PlayerPrefs.GetFloat ("newyork_movements").ToString();
		vancouver_planes.text = PlayerPrefs.GetFloat ("vancouver_movements").ToString();
		boston_planes.text = PlayerPrefs.GetFloat ("boston_movements").ToString();

		// The total comes from Stats rather than from adding the eight values read here.
		total_planes.text = Stats.getCumulativeMovements().ToString();
	}

	void populate_crashes() {
		losangeles_crashes.text = PlayerPrefs.GetFloat ("losangeles_crashes").ToString();
		castlegar_crashes.text = PlayerPrefs.GetFloat ("castlegar_crashes").ToString();
		kingston_crashes.text = PlayerPrefs.GetFloat ("jamaica_crashes").ToString();
		toronto_crashes.text = PlayerPrefs.GetFloat ("ontario_crashes").ToString();
		rockymt_crashes.text = PlayerPrefs.GetFloat ("rockymt_crashes").ToString();
		laguardia_crashes.text = PlayerPrefs.GetFloat ("newyork_crashes").ToString();
		vancouver_crashes.text = PlayerPrefs.GetFloat ("vancouver_crashes").ToString();
		boston_crashes.text = PlayerPrefs.GetFloat ("boston_crashes").ToString();

		// The total comes from Stats rather than from adding the eight values read here.
		total_crashes.text = Stats.getCumulativeCrashes().ToString();
	}

	void populate_planesPerCrash() {
		losangeles_ppc.text = planesPerCrash_calc(PlayerPrefs.GetFloat ("losangeles_movements"), PlayerPrefs.GetFloat("losangeles_crashes" ));
		castlegar_ppc.text = planesPerCrash_calc(PlayerPrefs.GetFloat ("castlegar_movements"), PlayerPrefs.GetFloat("castlegar_crashes" ));
		kingston_ppc.text = planesPerCrash_calc(PlayerPrefs.GetFloat ("jamaica_movements"), PlayerPrefs.GetFloat("jamaica_crashes" ));
		toronto_ppc.text = planesPerCrash_calc(PlayerPrefs.GetFloat ("ontario_movements"), PlayerPrefs.GetFloat("ontario_crashes" ));
		rockymt_ppc.text = planesPerCrash_calc(PlayerPrefs.GetFloat ("rockymt_movements"), PlayerPrefs.GetFloat("rockymt_crashes" ));
		laguardia_ppc.text = planesPerCrash_calc(PlayerPrefs.GetFloat ("newyork_movements"), PlayerPrefs.GetFloat("newyork_crashes" ));
		vancouver_ppc.text = planesPerCrash_calc(PlayerPrefs.GetFloat ("vancouver_movements"), PlayerPrefs.GetFloat("vancouver_crashes" ));
		boston_ppc.text = planesPerCrash_calc(PlayerPrefs.GetFloat ("boston_movements"), PlayerPrefs.GetFloat("boston_crashes" ));

		// The total ratio divides the cumulative figures, so it is not an average of the eight
		// per-airport ratios.
		total_ppc.text = planesPerCrash_calc (Stats.getCumulativeMovements(), Stats.getCumulativeCrashes());
	}

	/// <summary>
	/// Returns movements divided by crashes as text with one decimal place. Example: 557 movements
	/// and 12 crashes give 46.41…, shown as "46.4".
	/// </summary>
	string planesPerCrash_calc(float movements, float crashes) {
		// Zero movements gives "0" without the F1 format, so it shows as "0" rather than "0.0".
		if (movements == 0) return "0";
		// A crash-free record is divided by 1 so it never divides by zero, and the ratio then
		// equals the movement count. Example: 29 movements and 0 crashes give "29.0".
		if (crashes == 0) crashes = 1;
		return (movements / crashes).ToString ("F1");
	}

	void populate_time() {
		losangeles_time.text = convertTimeForDisplay (PlayerPrefs.GetFloat ("losangeles_time"));
		castlegar_time.text = convertTimeForDisplay (PlayerPrefs.GetFloat ("castlegar_time"));
		kingston_time.text = convertTimeForDisplay (PlayerPrefs.GetFloat ("jamaica_time"));
		toronto_time.text = convertTimeForDisplay (PlayerPrefs.GetFloat ("ontario_time"));
		rockymt_time.text = convertTimeForDisplay (PlayerPrefs.GetFloat ("rockymt_time"));
		laguardia_time.text = convertTimeForDisplay (PlayerPrefs.GetFloat ("newyork_time"));
		vancouver_time.text = convertTimeForDisplay (PlayerPrefs.GetFloat ("vancouver_time"));
		boston_time.text = convertTimeForDisplay (PlayerPrefs.GetFloat ("boston_time"));

		// Unlike the other rows, the total time is taken as a ready string from Stats and is not
		// passed through convertTimeForDisplay.
		total_time.text = Stats.getCumulativeTime();
	}

	/// <summary>
	/// Each competence reads a "_delay" key, which none of the other populate methods use.
	/// </summary>
	void populate_competence() {
		losangeles_competence.text = (competenceCalulation(PlayerPrefs.GetFloat("losangeles_movements"), PlayerPrefs.GetFloat("losangeles_crashes"), PlayerPrefs.GetFloat("losangeles_delay"))).ToString("F1");
		castlegar_competence.text = (competenceCalulation(PlayerPrefs.GetFloat("castlegar_movements"), PlayerPrefs.GetFloat("castlegar_crashes"), PlayerPrefs.GetFloat("castlegar_delay"))).ToString("F1");
		kingston_competence.text = (competenceCalulation(PlayerPrefs.GetFloat("jamaica_movements"), PlayerPrefs.GetFloat("jamaica_crashes"), PlayerPrefs.GetFloat("jamaica_delay"))).ToString("F1");
		toronto_competence.text = (competenceCalulation(PlayerPrefs.GetFloat("ontario_movements"), PlayerPrefs.GetFloat("ontario_crashes"), PlayerPrefs.GetFloat("ontario_delay"))).ToString("F1");
		rockymt_competence.text = (competenceCalulation(PlayerPrefs.GetFloat("rockymt_movements"), PlayerPrefs.GetFloat("rockymt_crashes"), PlayerPrefs.GetFloat("rockymt_delay"))).ToString("F1");
		laguardia_competence.text = (competenceCalulation(PlayerPrefs.GetFloat("newyork_movements"), PlayerPrefs.GetFloat("newyork_crashes"), PlayerPrefs.GetFloat("newyork_delay"))).ToString("F1");
		vancouver_competence.text = (competenceCalulation(PlayerPrefs.GetFloat("vancouver_movements"), PlayerPrefs.GetFloat("vancouver_crashes"), PlayerPrefs.GetFloat("vancouver_delay"))).ToString("F1");
		boston_competence.text = (competenceCalulation(PlayerPrefs.GetFloat("boston_movements"), PlayerPrefs.GetFloat("boston_crashes"), PlayerPrefs.GetFloat("boston_delay"))).ToString("F1");

		// The total is the plain mean of the eight airport scores, each already limited to 0–100.
		// Every airport counts equally whatever its number of movements, and an unplayed airport
		// still adds its score.
		total_competence.text = ( ( competenceCalulation( PlayerPrefs.GetFloat("losangeles_movements"), PlayerPrefs.GetFloat("losangeles_crashes"), PlayerPrefs.GetFloat("losangeles_delay") ) + competenceCalulation( PlayerPrefs.GetFloat("castlegar_movements"), PlayerPrefs.GetFloat("castlegar_crashes"), PlayerPrefs.GetFloat("castlegar_delay") ) + competenceCalulation( PlayerPrefs.GetFloat("jamaica_movements"), PlayerPrefs.GetFloat("jamaica_crashes"), PlayerPrefs.GetFloat("jamaica_delay") ) + competenceCalulation( PlayerPrefs.GetFloat("ontario_movements"), PlayerPrefs.GetFloat("ontario_crashes"), PlayerPrefs.GetFloat("ontario_delay") ) + competenceCalulation( PlayerPrefs.GetFloat("rockymt_movements"), PlayerPrefs.GetFloat("rockymt_crashes"), PlayerPrefs.GetFloat("rockymt_delay") ) + competenceCalulation( PlayerPrefs.GetFloat("newyork_movements"), PlayerPrefs.GetFloat("newyork_crashes"), PlayerPrefs.GetFloat("newyork_delay") ) + competenceCalulation( PlayerPrefs.GetFloat("vancouver_movements"), PlayerPrefs.GetFloat("vancouver_crashes"), PlayerPrefs.GetFloat("vancouver_delay") ) + competenceCalulation( PlayerPrefs.GetFloat("boston_movements"), PlayerPrefs.GetFloat("boston_crashes"), PlayerPrefs.GetFloat("boston_delay") ) ) / 8).ToString ( "F1" );
	}

	/// <summary>
	/// Scores an airport from its record: each movement is worth 1, each crash costs 40 and each
	/// unit of delay costs 1. The result is then mapped to 0–100.
	/// </summary>
	float competenceCalulation(float movements, float crashes, float delays) {
		// Raising small counts to 100 gives a new or unplayed airport a baseline. Example: 0
		// movements and no crashes or delay gives comp 100, which maps to 100.
		if (movements < 100) {
			movements = 100;
		}
		float crashvalue = 40.0f;
		// Example: 29 movements (raised to 100), 1 crash and 0 delay give 100 − 40 = 60, which
		// maps to 80.0.
		float comp = movements * 1 - crashes * crashvalue - delays * 1;
		return returnAsSmoothedPercentage (comp, movements);
	}

	/// <summary>
	/// Maps a raw score to a percentage by halving comp + 100, then clamping the result to the
	/// range 0–100.
	/// </summary>
	float returnAsSmoothedPercentage(float comp, float movements) {
		if (movements == 0) return 0;
		// A raw score of −100 maps to 0, 0 maps to 50, and 100 or more maps to 100. Example: 608
		// movements and 12 crashes give 128, so the result is 114, which is clamped to 100.
		float smoothedPercentage = (comp + 100) * 0.5f;
		if (smoothedPercentage > 100) {
			smoothedPercentage = 100;
		}
		if (smoothedPercentage < 0) {
			smoothedPercentage = 0;
		}
		return smoothedPercentage;
	}
}
