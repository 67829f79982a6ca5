/*
 * Picks which of four screen pages this object's transform shows, and draws the arrow buttons that
 * move between them. Start reads saved integers under the keys test1 to test3 and lvl1 to lvl72.
 * Each key that holds 1 moves the transform to its group's page and sets all seven private
 * booleans to that page's pattern. OnGUI then reads those booleans on every pass. A right-hand
 * button steps forward around a ring of the four pages, and a left-hand button steps back toward
 * the first page. Every handler rewrites the position and all seven booleans together, so the
 * flags and the position stay paired.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;



/// <summary>
/// The four pages form a two-by-two grid with z fixed at -30. The testa page is at (4.7, -8.8), the
/// testb page at about x 1363 on the same row, the testinta page at about x 4.5 on the row at y
/// 763.45, and the tests page at about (1363, 763.45). The forward button visits them in that
/// order, then wraps around.
/// </summary>
public class gazla : MonoBehaviour
{
	/// <summary>
	/// Styles the forward button in the right-hand rectangle at virtual x 1120. OnGUI assigns it
	/// before the four forward blocks.
	/// </summary>
	public GUISkin testaskin;
	/// <summary>
	/// Styles the back button in the left-hand rectangle at virtual x 30. OnGUI assigns it before
	/// the three back blocks.
	/// </summary>
	public GUISkin testsskin;
	
	public GUISkin levels;
	public GUISkin levels2;	
	public GUISkin levels3;
	public GUISkin levels4;	
	public GUISkin back;
	
	/// <summary>
	/// Page flags. After any Start block or button handler runs, exactly one of testa, testb,
	/// testinta and tests is true. That flag names the current page and decides which forward
	/// button OnGUI draws.
	/// </summary>
	private bool testb;
	private bool testinta;
	private bool tests;
	/// <summary>
	/// Starts true so that when no saved key equals 1, the forward button of the first page still
	/// shows. In that case the transform keeps the position it had in the scene.
	/// </summary>
	private bool testa = true;
	/// <summary>
	/// Back flags, each set together with its page flag: testbb with testb, testintab with
	/// testinta, testsb with tests. The testa page sets none of them, so it has no back button.
	/// </summary>
	private bool testbb;
	private bool testintab;
	private bool testsb;
	
	
    /// <summary>
    /// The key checks have no else, so every matching block runs and a later one overwrites an
    /// earlier one. The last key in this order that holds 1 therefore decides the page. Example:
    /// with lvl5 and lvl40 both saved as 1, the lvl5 block first selects the testa page, then the
    /// lvl40 block moves to the testinta page, which stays. PlayerPrefs.GetInt returns 0 for a key
    /// that was never saved, so such keys never match.
    /// </summary>
    void Start()
    {
		// The test2, test1 and test3 keys, checked in that order, all select the testa page at
		// (4.7, -8.8, -30) with every other flag false. This is the same state as the field
		// initializers.
		if (PlayerPrefs.GetInt("test2") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		
		if (PlayerPrefs.GetInt("test1") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;		
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		
		if (PlayerPrefs.GetInt("test3") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;	
			testbb = false;
			testintab = false;
			testsb = false;
		}		
		
		// The keys lvl1 to lvl18 repeat the testa page setup. Only a key from a later group can
		// change the page they choose.
		if (PlayerPrefs.GetInt("lvl1") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl2") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl3") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl4") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl5") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl6") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;	
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl7") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;	
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl8") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;	
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl9") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;		
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl10") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;	
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl11") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;	
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl12") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;		
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl13") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;		
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl14") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;	
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl15") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;	
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl16") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;	
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl17") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;	
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl18") == 1) {
		    transform.position = new Vector3(4.7f,-8.8f,-30);
			testa = true;
			testb = false;
			testinta = false;
			tests = false;		
			testbb = false;
			testintab = false;
			testsb = false;
		}	
		
		
		
		
		
		// The keys lvl19 to lvl36 select the testb page on the lower row at x 1363.5. They set
		// testb together with its back flag testbb, so both the forward and the back button
		// appear.
		if (PlayerPrefs.GetInt("lvl19") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl20") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}		

		if (PlayerPrefs.GetInt("lvl21") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;		
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl22") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;		
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl23") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl24") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}			
		if (PlayerPrefs.GetInt("lvl25") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}	
		if (PlayerPrefs.GetInt("lvl26") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl27") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl28") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl29") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		// Like the other blocks in this group, this one fully replaces whatever an earlier lvl key
		// set, including any position on the upper row.
		if (PlayerPrefs.GetInt("lvl30") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;		
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl31") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl32") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;		
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl33") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl34") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl35") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl36") == 1) {
		    transform.position = new Vector3(1363.5f,-8.8f,-30);
			testa = false;
			testb = true;
			testinta = false;
			tests = false;	
			testbb = true;
			testintab = false;
			testsb = false;
		}		
		
		
		
		// The keys lvl37 to lvl54 select the testinta page on the upper row, at (4.7, 763.45,
		// -30). They set testinta and its back flag testintab.
		if (PlayerPrefs.GetInt("lvl37") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl38") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl39") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl40") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl41") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl42") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl43") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl44") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;		
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl45") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl46") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl47") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;								
			testbb = false;
			testintab = true;
			testsb = false;
		}			
		if (PlayerPrefs.GetInt("lvl48") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;			
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl49") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl50") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;			
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl51") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl52") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl53") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		if (PlayerPrefs.GetInt("lvl54") == 1) {
		    transform.position = new Vector3(4.7f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = true;
			tests = false;	
			testbb = false;
			testintab = true;
			testsb = false;
		}		
		
		// The keys lvl55 to lvl72 select the tests page at (1363.85, 763.45, -30), setting tests
		// and testsb. They are checked last, so any of them saved as 1 outranks every earlier key.
		if (PlayerPrefs.GetInt("lvl55") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}		
		if (PlayerPrefs.GetInt("lvl56") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}		
		if (PlayerPrefs.GetInt("lvl57") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}			
		if (PlayerPrefs.GetInt("lvl58") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}		
		if (PlayerPrefs.GetInt("lvl59") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;	
			testbb = false;
			testintab = false;
			testsb = true;
		}		
		
		if (PlayerPrefs.GetInt("lvl60") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;	
			testbb = false;
			testintab = false;
			testsb = true;
		}	
					
		if (PlayerPrefs.GetInt("lvl61") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}		
		if (PlayerPrefs.GetInt("lvl62") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}		
		if (PlayerPrefs.GetInt("lvl63") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}		
		if (PlayerPrefs.GetInt("lvl64") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}			
		if (PlayerPrefs.GetInt("lvl65") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}			
		if (PlayerPrefs.GetInt("lvl66") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}			
		if (PlayerPrefs.GetInt("lvl67") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}			
		if (PlayerPrefs.GetInt("lvl68") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}			
		if (PlayerPrefs.GetInt("lvl69") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}			
		if (PlayerPrefs.GetInt("lvl70") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}			
		if (PlayerPrefs.GetInt("lvl71") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}			

		// This is the final check. If lvl72 holds 1, it decides the starting page no matter which
		// other keys are saved.
		if (PlayerPrefs.GetInt("lvl72") == 1) {
		    transform.position = new Vector3(1363.85f,763.45f,-30);
			testa = false;
			testb = false;
			testinta = false;
			tests = true;
			testbb = false;
			testintab = false;
			testsb = true;
		}			
    }

    /// <summary>
    /// For a settled page, one forward button and at most one back button are drawn, because each
    /// button block is guarded by one flag. The blocks run top to bottom in a single pass. A
    /// handler that changes the flags therefore changes which later blocks in the same pass draw
    /// their buttons.
    /// </summary>
    void OnGUI()
    {

        // Maps a fixed 1280 by 800 layout onto the real screen, scaling each axis on its own.
        // Example: on a 1920 by 1200 screen both factors are 1.5, so the 125-unit button at (1120,
        // 350) spans x 1680 to 1867.5 and starts at y 525. On a 2560 by 1080 screen the factors
        // are 2 and 1.35, so buttons come out wider than they are tall.
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(Screen.width / 1280.0f, Screen.height / 800.0f, 1.0f));
		
		GUI.skin = levels;

		// GUI.Button uses whichever skin is active when it is called. That is why testaskin is set
		// here, before the forward blocks, and testsskin is set later, before the back blocks.
		GUI.skin = testaskin;

		// Forward step from the testa page to the testb page, which also enables the back flag
		// testbb.
		if (testa) {
			if (GUI.Button(new Rect(1120,350,125,125), "")) {
				testa = false;
				testb = true;
				testinta = false;
				tests = false;		
				testbb = true;
				testintab = false;
				testsb = false;
			    // Lower-row, right-hand position. Start uses x 1363.5 for this same page, while
			    // this handler uses 1363.34.
			    transform.position = new Vector3(1363.34f,-8.8f,-30);
			
			}
		}

        // If the block above fired, it has already set testb. This block then runs in the same
        // pass and draws its button at the same rectangle. The order of the blocks decides which
        // page's forward button follows the one just pressed.
        if (testb){
			if (GUI.Button(new Rect(1120,350,125,125), "")) {
				testa = false;
				testb = false;
				testinta = true;
				tests = false;	
				testbb = false;
				testintab = true;
				testsb = false;
			    // The y value is written as -8.8 + 772.25, which equals 763.45, the upper-row y
			    // that Start uses. The x value 4.42 is close to Start's 4.7.
			    transform.position = new Vector3(4.42f,-8.8f + 772.25f, - 30);
			}
		}

			
        // Forward step from testinta to the tests page in the upper-right corner, which also
        // enables testsb.
        if (testinta) {
			if (GUI.Button(new Rect(1120,350,125,125), "")) {
				testa = false;
				testb = false;
				testinta = false;
				tests = true;
				testbb = false;
				testintab = false;
				testsb = true;
			    transform.position = new Vector3(1363.34f,-8.8f + 772.25f, - 30);
			}
		}
		
		// Forward step from tests that wraps back to the testa page, using Start's exact
		// coordinates for that page. This closes the four-page ring.
		if (tests) {
			if (GUI.Button(new Rect(1120,350,125,125), "")) {
				testa = true;
				testb = false;
				testinta = false;
				tests = false;		
				testbb = false;
				testintab = false;
				testsb = false;
			    transform.position = new Vector3(4.7f,-8.8f,-30);			
			}
		}
		
		
		// From here on, the back buttons share the left rectangle at x 30. Each one moves one page
		// backward along the ring.
		GUI.skin = testsskin;
		
		// Back step from tests to testinta. It sets testintab, so the block below can draw its own
		// button in this same pass.
		if (testsb) {
			if (GUI.Button(new Rect(30,350,125,125), "")) {
				testa = false;
				testb = false;
				testinta = true;
				tests = false;	
				testbb = false;
				testintab = true;
				testsb = false;
			    transform.position = new Vector3(4.42f,-8.8f + 772.25f, - 30);
			}
		}
		
			
        // Back step from testinta to testb. The y value -8.8, with no 772.25 offset, drops the
        // view one row.
        if (testintab){
			if (GUI.Button(new Rect(30,350,125,125), "")) {
				testa = false;
				testb = true;
				testinta = false;
				tests = false;					
				testbb = true;
				testintab = false;
				testsb = false;
			    transform.position = new Vector3(1363.34f,-8.8f, - 30);			
			}
		}

			
        // Back step from testb to testa. The testa page leaves all three back flags false, so
        // backward movement stops there, while the forward button can still go around the ring.
        if (testbb) {
			if (GUI.Button(new Rect(30,350,125,125), "")) {
				testa = true;
				testb = false;
				testinta = false;
				tests = false;		
				testbb = false;
				testintab = false;
				testsb = false;
			    transform.position = new Vector3(4.7f,-8.8f,-30);			
			}
		}			
    }
}
