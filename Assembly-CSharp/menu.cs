/*
 * Builds a three-part level picker with IMGUI, where bool flags and the saved PlayerPrefs keys
 * "lvl1" to "lvl15" decide which rows are visible. Start reads the saved keys once and may jump
 * straight to a row. Otherwise OnGUI shows three part buttons, each of which opens a row of five
 * level buttons; the second and third parts are gated by the star count yildiz. Pressing a level
 * button saves its key and reveals the next button in the row, and Back hides every row and
 * restores the part buttons. All flags live only in this component; only the saved keys persist.
 */
using UnityEngine;


public class menu : MonoBehaviour {


	bool lvl1altin;

	public Texture2D lvl1altinresim;


	bool lvl1gumus;

	public Texture2D lvl1gumusresim;


	bool lvl1bronz;

	public Texture2D lvl1bronzresim;


	/// <summary>
	/// Star count checked by the part-two button (at least 3) and the part-three button (at least
	/// 7). Nothing in this class changes it, so with the initializer value 1 both buttons only log
	/// a message unless a higher value is set in the Inspector.
	/// </summary>
	public int yildiz=1;


	public GUISkin part1resim;

	public GUISkin part2resim;

	public GUISkin part3resim;

	public GUISkin backresim;


	public GUISkin levellar;

	private bool back;

	private bool lvl1;

	private bool lvl2;
	private bool lvl3;
	private bool lvl4;
	private bool lvl5;

	private bool lvl6;
	private bool lvl7;
	private bool lvl8;
	private bool lvl9;
	private bool lvl10;

	private bool lvl11;

	private bool lvl12;
	private bool lvl13;
	private bool lvl14;
	private bool lvl15;


	/// <summary>
	/// While true, the matching wide part button is drawn. All three are cleared together whenever
	/// a row opens and set together by Back.
	/// </summary>
	private bool part1 = true;

	private bool part2 = true;

	private bool part3 = true;

	// Use this for initialization

	void Start () {


		part1 = true;
		part2 = true;
		part3 = true;

		// part1 was just set true, so this block always runs. Its checks run in order, and each
		// later match overwrites the flags an earlier one set. Example: with lvl1 to lvl6 saved,
		// the lvl5 block hides row one, and the lvl6 block then shows levels 6 to 10.
		if (part1 == true) {
			

				// Any saved key from lvl1 to lvl4 opens row one with levels 1 to 5, plus the Back
				// button in place of the part buttons.
				if (PlayerPrefs.GetInt ("lvl1") == 1) {

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;

					lvl1 = true;
					lvl2 = true;
					lvl3 = true;
					lvl4 = true;
					lvl5 = true;


				}

				if (PlayerPrefs.GetInt ("lvl2") == 1) {

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;

					lvl1 = true;
					lvl2 = true;
					lvl3 = true;
					lvl4 = true;
					lvl5 = true;


				}

				if (PlayerPrefs.GetInt ("lvl3") == 1) {

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;

					lvl1 = true;
					lvl2 = true;
					lvl3 = true;
					lvl4 = true;
					lvl5 = true;


				}

				if (PlayerPrefs.GetInt ("lvl4") == 1) {

					back = true;
					part1 = false;
					part2 = false;
					part3 = false;

					lvl1 = true;
					lvl2 = true;
					lvl3 = true;
					lvl4 = true;
					lvl5 = true;


				}

				// A saved lvl5 switches to row two but reveals only level 6; pressing that button
				// then reveals 7, and so on.
				if (PlayerPrefs.GetInt ("lvl5") == 1) {

					back = true;
					part1 = false;
					part2 = false;
					part3 = false;
					lvl6 = true;

					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;


				}
			

			// Each of the keys lvl6 to lvl9 shows the whole of row two.
			if (PlayerPrefs.GetInt ("lvl6") == 1) {

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;

					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;

					lvl6 = true;
					lvl7 = true;
					lvl8 = true;
					lvl9 = true;
					lvl10 = true;



				}
				if (PlayerPrefs.GetInt ("lvl7") == 1) {

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;

				lvl6 = true;
				lvl7 = true;
				lvl8 = true;
				lvl9 = true;
				lvl10 = true;

					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;
					
					

				}
				if (PlayerPrefs.GetInt ("lvl8") == 1) {

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;

				lvl6 = true;
				lvl7 = true;
				lvl8 = true;
				lvl9 = true;
				lvl10 = true;

					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;
					
				}
				if (PlayerPrefs.GetInt ("lvl9") == 1) {

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;

				lvl6 = true;
				lvl7 = true;
				lvl8 = true;
				lvl9 = true;
				lvl10 = true;

					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;

				}
				// Finishing level 10 hides row two and shows only level 11, the start of row three.
				if (PlayerPrefs.GetInt ("lvl10") == 1) {


					lvl6 = false;

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;
					lvl11 = true;

					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;

					lvl7 = false;
					lvl8 = false;
					lvl9 = false;
					lvl10 = false;


				}

				// From lvl11 on, each saved key keeps level 11 and adds the next button without
				// clearing the earlier ones. Example: with lvl11 to lvl13 saved, the blocks set 11
				// and 12, then 13, then 14, so levels 11 to 14 are visible.
				if (PlayerPrefs.GetInt ("lvl11") == 1) {

					lvl11 = true;

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;

					lvl12 = true;



					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;

					lvl6 = false;
					lvl7 = false;
					lvl8 = false;
					lvl9 = false;
					lvl10 = false;


				}

				if (PlayerPrefs.GetInt ("lvl12") == 1) {


					lvl11 = true;

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;

					lvl13 = true;

					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;

					lvl6 = false;
					lvl7 = false;
					lvl8 = false;
					lvl9 = false;
					lvl10 = false;

				}

				if (PlayerPrefs.GetInt ("lvl13") == 1) {

					lvl11 = true;

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;

					lvl14 = true;
					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;

					lvl6 = false;
					lvl7 = false;
					lvl8 = false;
					lvl9 = false;
					lvl10 = false;




				}
				if (PlayerPrefs.GetInt ("lvl14") == 1) {

				lvl11 = true;
				back = true;

					part1 = false;
					part2 = false;
					part3 = false;

					lvl15 = true;
					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;

					lvl6 = false;
					lvl7 = false;
					lvl8 = false;
					lvl9 = false;
					lvl10 = false;
				
				}

				// A saved lvl15 clears rows one and two but leaves row three as earlier blocks set
				// it. Back stays visible along with any row-three buttons those blocks turned on.
				if (PlayerPrefs.GetInt ("lvl15") == 1) {

					back = true;

					part1 = false;
					part2 = false;
					part3 = false;
					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;

					lvl6 = false;
					lvl7 = false;
					lvl8 = false;
					lvl9 = false;
					lvl10 = false;
				}
		}

	}
	
	/// <summary>
	/// All controls use the 1280x800 layout. At 1920x1080 the scale is 1.5 by 1.35, so the part-one
	/// button at (100,100,300,600) covers (150,135,450,810) on screen.
	/// </summary>
	void OnGUI () {

		// scrren orientation for any size screen or size of gui

		GUI.matrix = Matrix4x4.TRS(Vector3.zero,Quaternion.identity,new Vector3(Screen.width/1280.00f,Screen.height/800.00f,1.0f));

		GUI.skin = part1resim;

			if (part1 == true) {



				// Opening row one needs no stars, and levels 1 to 5 are all shown at once. The
				// saved-key checks below assign the same flags again, so the row looks the same
				// whatever is saved.
				if (GUI.Button (new Rect (100,100,300,600),"")) {

					part1 = false;
				part2 = false;
				part3 = false;


					lvl2 = true;
					lvl1 = true;
					lvl3 = true;
					lvl4 = true;
					lvl5 = true;


					if (PlayerPrefs.GetInt ("lvl1") == 1) {

						lvl2 = true;
						lvl1 = true;
						lvl3 = true;
						lvl4 = true;
						lvl5 = true;
					}

					if (PlayerPrefs.GetInt ("lvl2") == 1) {

						lvl2 = true;
						lvl1 = true;
						lvl3 = true;
						lvl4 = true;
						lvl5 = true;
					}

					if (PlayerPrefs.GetInt ("lvl3") == 1) {

						lvl2 = true;
						lvl1 = true;
						lvl3 = true;
						lvl4 = true;
						lvl5 = true;
					}

					if (PlayerPrefs.GetInt ("lvl4") == 1) {

						lvl2 = true;
						lvl1 = true;
						lvl3 = true;
						lvl4 = true;
						lvl5 = true;
					}

					if (PlayerPrefs.GetInt ("lvl5") == 1) {

					
					}



						back = true;
				}



				
			}




		GUI.skin = part2resim;

		if (part2 == true) {
			
			if (GUI.Button (new Rect (500,100,300,600),"")) {


				// With fewer than 3 stars the row stays closed and only a console message is
				// written. The saved-key checks inside repeat the same assignments, as in row one.
				if (yildiz >= 3) {

					part1 = false;
					part2 = false;
					part3 = false;

					lvl7 = true;

					lvl6 = true;
					lvl8 = true;
					lvl9 = true;
					lvl10 = true;


					if (PlayerPrefs.GetInt ("lvl6") == 1) {

						lvl7 = true;

						lvl6 = true;
						lvl8 = true;
						lvl9 = true;
						lvl10 = true;


					}

					if (PlayerPrefs.GetInt ("lvl7") == 1) {

						lvl7 = true;

						lvl6 = true;
						lvl8 = true;
						lvl9 = true;
						lvl10 = true;


					}
					if (PlayerPrefs.GetInt ("lvl8") == 1) {

						lvl7 = true;

						lvl6 = true;
						lvl8 = true;
						lvl9 = true;
						lvl10 = true;
					}
					if (PlayerPrefs.GetInt ("lvl9") == 1) {

						lvl7 = true;

						lvl6 = true;
						lvl8 = true;
						lvl9 = true;
						lvl10 = true;



					}
					if (PlayerPrefs.GetInt ("lvl10") == 1) {


					}




					back = true;
				}


				else {

					Debug.Log ("not enough star");

				}

			}
		}

			GUI.skin = part3resim;

			if (part3 == true) {

				if (GUI.Button (new Rect (900,100,300,600),"")) {

					// Row three needs 7 stars and, like the other rows, shows all five of its
					// levels when opened.
					if (yildiz >= 7) {

						part1 = false;
						part2 = false;
						part3 = false;

						lvl12 = true;

						lvl11 = true;
						lvl13 = true;
						lvl14 = true;
						lvl15 = true;


						if (PlayerPrefs.GetInt ("lvl11") == 1) {


							lvl12 = true;

							lvl11 = true;
							lvl13 = true;
							lvl14 = true;
							lvl15 = true;

						}

						if (PlayerPrefs.GetInt ("lvl12") == 1) {


							lvl12 = true;

							lvl11 = true;
							lvl13 = true;
							lvl14 = true;
							lvl15 = true;

						}

						if (PlayerPrefs.GetInt ("lvl13") == 1) {


							lvl12 = true;

							lvl11 = true;
							lvl13 = true;
							lvl14 = true;
							lvl15 = true;

						}
						if (PlayerPrefs.GetInt ("lvl14") == 1) {


							lvl12 = true;

							lvl11 = true;
							lvl13 = true;
							lvl14 = true;
							lvl15 = true;

						}
						if (PlayerPrefs.GetInt ("lvl15") == 1) {


						}


						back = true;

					}

					else {

						Debug.Log ("not enough star");

					}





				}
			}
		






			GUI.skin = backresim;


			// Back resets every flag to the starting view, which has only the three part buttons.
			// Start does not run again, so opening a part after this shows its full row regardless
			// of the saved keys.
			if (back == true) {
				if (GUI.Button (new Rect(0, 0, 100, 100), "Back")) {

				back = false;
					part1 = true;
					part2 = true;
					part3 = true;

					lvl1 = false;
					lvl2 = false;
					lvl3 = false;
					lvl4 = false;
					lvl5 = false;

					lvl6 = false;
					lvl7 = false;
					lvl8 = false;
					lvl9 = false;
					lvl10 = false;


					lvl11 = false;
					lvl12 = false;
				lvl13 = false;
				lvl14 = false;
				lvl15 = false;



				}
			}

			// The buttons at the same place in each row share a rectangle, so levels 1, 6 and 11
			// are all drawn at x = 50, and likewise at 300, 550, 800 and 1050. Buttons from two
			// rows whose flags are both set therefore draw on top of each other.
			GUI.skin = levellar;

			if (lvl1 == true) {

			
			// Pressing a level button stores 1 under its key, saves at once, and then reveals the
			// next button; nothing here loads a scene.
			if(GUI.Button(new Rect(50,150,200,400),"1"))
				{

				PlayerPrefs.SetInt ("lvl1", 1);

				PlayerPrefs.Save ();


				lvl2 = true;


				}

			}

			if (lvl2 == true) {

			
				if(GUI.Button(new Rect(300,150,200,400),"2")) {

				PlayerPrefs.SetInt ("lvl2", 1);

				PlayerPrefs.Save ();


				lvl3 = true;


				}

			}
			if (lvl3 == true) {

			
			if(GUI.Button(new Rect(550,150,200,400),"3")) {

				PlayerPrefs.SetInt ("lvl3", 1);

				PlayerPrefs.Save ();

				lvl4 = true;

			}
			}

			if (lvl4 == true) {

			
			if(GUI.Button(new Rect(800,150,200,400),"4")) {

				PlayerPrefs.SetInt ("lvl4", 1);

				PlayerPrefs.Save ();


				lvl5 = true;

			}

			}

			// The last button of each row (5, 10 and 15) only saves its key and reveals nothing.
			// The next row opens through Start on a later load, or through its part button.
			if (lvl5 == true) {

			if(GUI.Button(new Rect(1050,150,200,400),"5")) {

				PlayerPrefs.SetInt ("lvl5", 1);

				PlayerPrefs.Save ();




			}
			}

			if (lvl6 == true) {

			if(GUI.Button(new Rect(50,150,200,400),"6")) {

				PlayerPrefs.SetInt ("lvl6", 1);

				PlayerPrefs.Save ();

				lvl7 = true;

			}
			}
			if (lvl7 == true) {

			if(GUI.Button(new Rect(300,150,200,400),"7")) {

				PlayerPrefs.SetInt ("lvl7", 1);

				PlayerPrefs.Save ();

				lvl8 = true;

			}
			}

			if (lvl8 == true) {

			if(GUI.Button(new Rect(550,150,200,400),"8")) {

				PlayerPrefs.SetInt ("lvl8", 1);

				PlayerPrefs.Save ();

				lvl9 = true;
			}
			}

			if (lvl9 == true) {

			if(GUI.Button(new Rect(800,150,200,400),"9")) {

				PlayerPrefs.SetInt ("lvl9", 1);

				PlayerPrefs.Save ();

				lvl10 = true;
			}

			}

			if (lvl10 == true) {

			if(GUI.Button(new Rect(1050,150,200,400),"10")) {

				PlayerPrefs.SetInt ("lvl10", 1);

				PlayerPrefs.Save ();




			}
			}
			if (lvl11 == true) {

			if(GUI.Button(new Rect(50,150,200,400),"11")) {

				PlayerPrefs.SetInt ("lvl11", 1);

				PlayerPrefs.Save ();

				lvl12 = true;
			}
			}

			if (lvl12 == true) {

			if(GUI.Button(new Rect(300,150,200,400),"12")) {

				PlayerPrefs.SetInt ("lvl12", 1);

				PlayerPrefs.Save ();

				lvl13 = true;
			}
			}
			if (lvl13 == true) {

			if(GUI.Button(new Rect(550,150,200,400),"13")) {

				PlayerPrefs.SetInt ("lvl13", 1);

				PlayerPrefs.Save ();

				lvl14 = true;

			}
			}

			if (lvl14 == true) {

			if(GUI.Button(new Rect(800,150,200,400),"14")) {

				PlayerPrefs.SetInt ("lvl14", 1);

				PlayerPrefs.Save ();

				lvl15 = true;
			}
			}

			// Level 15 ends the chain: its key is saved, and when Start reads it on a later load
			// it hides rows one and two.
			if (lvl15 == true) {

			if(GUI.Button(new Rect(1050,150,200,400),"15")) {

				PlayerPrefs.SetInt ("lvl15", 1);

				PlayerPrefs.Save ();




			}
			
			}
		
	}
}
