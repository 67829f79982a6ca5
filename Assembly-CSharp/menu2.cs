/*
 * Runs a three-chapter level-select menu drawn with Unity's immediate-mode GUI and records
 * finished levels in PlayerPrefs. Start reads the saved keys lvl1 to lvl15 and picks the opening
 * view. OnGUI then draws either three chapter buttons or the five level buttons of one chapter,
 * plus a Back button. The bool fields are the state shared by the two: part1 to part3 gate the
 * chapter buttons, lvl1 to lvl15 gate the level buttons, and back gates Back. Clicking a level
 * saves its key at once and reveals the next level of that chapter.
 */
using UnityEngine;
 
public class menu2 : MonoBehaviour {

    	
			/// <summary>
			/// Star count that gates chapter two (3 or more) and chapter three (7 or more) and
			/// picks the medal under level 1; nothing in this class changes it, so its value comes
			/// from the Inspector or from outside code.
			/// </summary>
			public int yildiz=1;		
		private bool lvl1altin;
		public Texture2D lvl1altinresim;
		private bool lvl1gumus;
		public Texture2D lvl1gumusresim;
		private bool lvl1bronz;
		public Texture2D lvl1bronzresim;
	
			/// <summary>
			/// Chapter-button visibility; all three are true together in the chapter view and false
			/// together in a level view.
			/// </summary>
			private bool part1=true;
				private bool part2=true;
					private bool part3=true;
	
			public GUISkin part1resim;
			public GUISkin part2resim;
			public GUISkin part3resim;			
			public GUISkin backresim;
				public GUISkin levellar;
	
			/// <summary>
			/// True while a level view is showing, so Back can return to the chapter view.
			/// </summary>
			private bool back;
		/// <summary>
		/// One flag per level button; levels 1, 6 and 11 (and so on down each chapter) share the
		/// same five screen slots, so only one chapter's flags are kept true at a time.
		/// </summary>
		private bool lvl1, lvl2, lvl3, lvl4, lvl5;
 		private bool lvl6,lvl7,lvl8,lvl9,lvl10;
		private bool lvl11,lvl12,lvl13,lvl14, lvl15;
	

	
	
	/// <summary>
	/// The checks run in key order and each later match overwrites earlier flags, so the highest
	/// saved level wins: with lvl3 and lvl7 saved, the menu opens on levels 6 to 10. With no key
	/// saved, GetInt returns 0 everywhere and the chapter buttons show.
	/// </summary>
	void Start () {
		part1 = true ;
		part2 = true ;
		part3 = true ;
		// part1 was just set true, so this block always runs.
		if (part1==true)
		{
			// Any of lvl1 to lvl4 saved opens chapter one with all five levels and Back, skipping
			// the chapter buttons.
			if (PlayerPrefs.GetInt ("lvl1")==1) {
				back =true;
				part1=false;
				part2=false;
				part3=false;				
				lvl1 = true ;
				lvl2 = true;
				lvl3 = true;
				lvl4 = true;
				lvl5 =true;
  				
			}
	        if (PlayerPrefs.GetInt ("lvl2")==1) {
					back =true;
				part1=false;
				part2=false;
				part3=false;				
				lvl1 = true ;
				lvl2 = true;
				lvl3 = true;
				lvl4 = true;
				lvl5 =true;
			}
			if (PlayerPrefs.GetInt ("lvl3")==1) {
					back =true;
				part1=false;
				part2=false;
				part3=false;				
				lvl1 = true ;
				lvl2 = true;
				lvl3 = true;
				lvl4 = true;
				lvl5 =true;
			}
			if (PlayerPrefs.GetInt ("lvl4")==1) {
					back =true;
				part1=false;
				part2=false;
				part3=false;				
				lvl1 = true ;
				lvl2 = true;
				lvl3 = true;
				lvl4 = true;
				lvl5 =true;
			}
	        // A saved lvl5 opens chapter two with only level 6 showing; levels 7 to 10 appear as
	        // each previous one is clicked, unless a later key below shows them.
	        if (PlayerPrefs.GetInt ("lvl5")==1) {
					back =true;
				part1=false;
				part2=false;
				part3=false;				
				lvl6 =true;
				lvl1 = false ;
				lvl2 = false;
				lvl3 = false;
				lvl4 = false;
				lvl5 =false;
   
			}  			
			// Any of lvl6 to lvl9 saved shows all of levels 6 to 10.
			if (PlayerPrefs.GetInt ("lvl6")==1) {
				back =true;
				part1=false;
				part2=false;
				part3=false;								 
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
			if (PlayerPrefs.GetInt ("lvl7")==1) {
				back =true;
				part1=false;
				part2=false;
				part3=false;				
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
			if (PlayerPrefs.GetInt ("lvl8")==1) {
				back =true;
				part1=false;
				part2=false;
				part3=false;								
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
			if (PlayerPrefs.GetInt ("lvl9")==1) {
				back =true;
				part1=false;
				part2=false;
				part3=false;				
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
			// Finishing level 10 moves the view to chapter three with only level 11 showing.
			if (PlayerPrefs.GetInt ("lvl10")==1) {
				lvl6 = false;
				back =true;
				part1=false;
				part2=false;
				part3=false;								
				lvl11 = true;
				lvl1 = false;
				lvl2 = false;
				lvl3 = false;
				lvl4 = false;
				lvl5 = false;
				lvl7 =false;
				lvl8 = false;
				lvl9 = false;
				lvl10 = false;	
			}
			// From here each saved key N keeps level 11 and adds level N+1; saving lvl11 to lvl13
			// therefore leaves levels 11 to 14 showing.
			if (PlayerPrefs.GetInt ("lvl11")==1) {
				lvl11=true;
				back =true;
				part1=false;
				part2=false;
				part3=false;				
				lvl12 = true;
				lvl1 = false;
				lvl2 = false;
				lvl3 = false;
				lvl4 = false;
				lvl5 = false;
				lvl6 = false;
				lvl7 =false;
				lvl8 = false;
				lvl9 = false;
				lvl10 = false;	
   
			}  	
			if (PlayerPrefs.GetInt ("lvl12")==1) {
				lvl11=true;
				back =true;
				part1=false;
				part2=false;
				part3=false;								
				lvl13 = true;
				lvl1 = false;
				lvl2 = false;
				lvl3 = false;
				lvl4 = false;
				lvl5 = false;
				lvl6 = false;
				lvl7 =false;
				lvl8 = false;
				lvl9 = false;
				lvl10 = false;	
			}
			if (PlayerPrefs.GetInt ("lvl13")==1) {
				lvl11=true;
				back =true;
				part1=false;
				part2=false;
				part3=false;				
				lvl14 = true;
				lvl1 = false;
				lvl2 = false;
				lvl3 = false;
				lvl4 = false;
				lvl5 = false;
				lvl6 = false;
				lvl7 =false;
				lvl8 = false;
				lvl9 = false;
				lvl10 = false;	
   
			}  	
			if (PlayerPrefs.GetInt ("lvl14")==1) {
				lvl11=true;
				back =true;
				part1=false;
				part2=false;
				part3=false;				
				lvl15 = true;
				lvl1 = false;
				lvl2 = false;
				lvl3 = false;
				lvl4 = false;
				lvl5 = false;
				lvl6 = false;
				lvl7 =false;
				lvl8 = false;
				lvl9 = false;
				lvl10 = false;	
			}
			// A saved lvl15 leaves lvl11 to lvl15 as the blocks above set them; if none of them
			// did, only Back shows.
			if (PlayerPrefs.GetInt ("lvl15")==1) {
				back =true;
				part1=false;
				part2=false;
				part3=false;								
				lvl1 = false;
				lvl2 = false;
				lvl3 = false;
				lvl4 = false;
				lvl5 = false;
				lvl6 = false;
				lvl7 =false;
				lvl8 = false;
				lvl9 = false;
				lvl10 = false;					
			}
 		}
	}		 
		
	/// <summary>
	/// GUI.Button returns true only in the call that handles its click, so a flag changed there
	/// affects buttons drawn further down in the same call and all later calls.
	/// </summary>
	void OnGUI () {
		// Scales a 1280×800 layout to the screen, width and height separately; on 1920×1080 the
		// factors are 1.5 and 1.35, so the button at x=100 draws at x=150.
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (Screen.width /(1280.0f), Screen.height / (800.0f), 1.0f));		
			GUI.skin = part1resim;	
			if (part1 == true)
		   	if (GUI.Button(new Rect(100f,100f,300f,600f), "")) {
				part1= false;
				part2=false;
				part3=false;			
				// All five chapter-one levels show on click; the saved-key checks below set the
				// same flags again, so saved progress does not change what appears.
				lvl2 = true ;
				lvl1 = true;
				lvl3 = true;
				lvl4 = true;
				lvl5 = true;

				if ( PlayerPrefs.GetInt ("lvl1")==1) {
					lvl2 = true ;
					lvl1 = true;
					lvl3 = true;
					lvl4 = true;
					lvl5 = true;
				}
				if ( PlayerPrefs.GetInt ("lvl2")==1) {
					lvl2 = true ;
					lvl1= true;
					lvl3 = true;
					lvl4 = true;
					lvl5 = true;
				}
				if ( PlayerPrefs.GetInt ("lvl3")==1) {
					lvl2 = true ;
					lvl1 = true;
					lvl3 = true;
					lvl4 = true;
					lvl5 = true;
				}
				if ( PlayerPrefs.GetInt ("lvl4")==1) {
					lvl2 = true ;
					lvl1= true;
					lvl3 = true;
					lvl4 = true;
					lvl5 = true;
				}
				if ( PlayerPrefs.GetInt ("lvl5")==1) {
					
				}
				back =true;
			}
					
		GUI.skin = part2resim;			
			if ( part2 == true)
		if (GUI.Button(new Rect(500f,100f,300f,600f), "")) {
				// Below 3 stars the click only logs a message and the chapter view stays.
				if (yildiz >=3) {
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
				} else {
					Debug.Log ("not enough star");
				}
			}

		GUI.skin = part3resim;
		if ( part3 == true)
		if (GUI.Button(new Rect(900f,100f,300f,600f), "")) {
			// Chapter three needs 7 or more stars and otherwise behaves like chapter two below its
			// threshold.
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
			} else {
				Debug.Log ("not enough star");
			}
		}




		GUI.skin = backresim;
		  if (back==true)
		if(GUI.Button(new Rect(0f,0f,100f,100f), "Back")) {
			// Clears all fifteen level flags but keeps the saved keys, so the next Start still
			// opens on the highest saved level.
			back =false;
			part1 = true;
			part2 = true;
			part3 = true;

			lvl1 =false;
			lvl2 = false ;
			lvl3 = false;
			lvl4 = false;
			lvl5 = false;
			lvl6 = false;
			lvl7 =false;
			lvl8 = false;
			lvl9 = false;
			lvl10 = false;
			lvl11=false;
			lvl12 = false;
			lvl13 = false;
			lvl14 = false;
			lvl15 = false;

		}

		GUI.skin = levellar;
		if (lvl1== true) {
				// Exactly one medal draws for yildiz of 1 or more: 3 and up lvl1altinresim, 2
				// lvl1gumusresim, 1 lvl1bronzresim; 0 or below draws none.
				if (yildiz >=3)
			GUI.DrawTexture (new Rect (125f, 575f, 50f, 100f), lvl1altinresim);
			
				if (yildiz >=2 && yildiz <3)
			GUI.DrawTexture (new Rect (125f, 575f, 50f, 100f), lvl1gumusresim);
				if (yildiz >=1 && yildiz <2)
			GUI.DrawTexture (new Rect (125f, 575f, 50f, 100f), lvl1bronzresim);
			
			// Saves right away, so the progress survives a restart.
			if(GUI.Button(new Rect(50f,150f,200f,400f), "1")) {
					PlayerPrefs.SetInt("lvl1",1);
					PlayerPrefs.Save ();
					lvl2 = true;
				
					}
			
	
		}
				if (lvl2 == true)
		if(GUI.Button(new Rect(300f,150f,200f,400f), "2")) {
					PlayerPrefs.SetInt("lvl2",1);
					PlayerPrefs.Save ();
				lvl3 = true;
		}
				if (lvl3 == true)
		if(GUI.Button(new Rect(550f,150f,200f,400f), "3")) {
					PlayerPrefs.SetInt("lvl3",1);
					PlayerPrefs.Save ();
							lvl4 = true;
		}
				if (lvl4 == true)
		if(GUI.Button(new Rect(800f,150f,200f,400f), "4")) {
					PlayerPrefs.SetInt("lvl4",1);
					PlayerPrefs.Save ();
					lvl5 = true;
		}
				// Level 5 reveals no further button; chapter two is reached through Back and its
				// chapter button, or through Start reading the saved lvl5.
				if (lvl5 == true)
		if(GUI.Button(new Rect(1050f,150f,200f,400f), "5")) {
					PlayerPrefs.SetInt("lvl5",1);
					PlayerPrefs.Save ();
		}
		
		if (lvl6 == true)
		if(GUI.Button(new Rect(50f,150f,200f,400f), "6")) {
					PlayerPrefs.SetInt("lvl6",1);
					PlayerPrefs.Save ();
							lvl7 = true;
		}
		
		
		if (lvl7 == true)
		if(GUI.Button(new Rect(300f,150f,200f,400f), "7")) {
					PlayerPrefs.SetInt("lvl7",1);
					PlayerPrefs.Save ();
					lvl8 = true;
		}
			
		if (lvl8 == true)
		if(GUI.Button(new Rect(550f,150f,200f,400f), "8")) {
					PlayerPrefs.SetInt("lvl8",1);
					PlayerPrefs.Save ();
							lvl9 = true;
		}
		if (lvl9 == true)
		if(GUI.Button(new Rect(800f,150f,200f,400f), "9")) {
					PlayerPrefs.SetInt("lvl9",1);
					PlayerPrefs.Save ();
					lvl10 = true;
		}
		if (lvl10 == true)
		if(GUI.Button(new Rect(1050f,150f,200f,400f), "10")) {
					PlayerPrefs.SetInt("lvl10",1);
					PlayerPrefs.Save ();
		}
	if (lvl11 == true)
		if(GUI.Button(new Rect(50f,150f,200f,400f), "11")) {
					PlayerPrefs.SetInt("lvl11",1);
					PlayerPrefs.Save ();
							lvl12 = true;
		}
	
	if (lvl12 == true)
		if(GUI.Button(new Rect(300f,150f,200f,400f), "12")) {
					PlayerPrefs.SetInt("lvl12",1);
					PlayerPrefs.Save ();
					lvl13 = true;
		}
	
	if (lvl13 == true)
		if(GUI.Button(new Rect(550f,150f,200f,400f), "13")) {
					PlayerPrefs.SetInt("lvl13",1);
					PlayerPrefs.Save ();
							lvl14 = true;
		}
	if (lvl14 == true)
		if(GUI.Button(new Rect(800f,150f,200f,400f), "14")) {
					PlayerPrefs.SetInt("lvl14",1);
					PlayerPrefs.Save ();
					lvl15 = true;
		}
	if (lvl15 == true)
		if(GUI.Button(new Rect(1050f,150f,200f,400f), "15")) {
					PlayerPrefs.SetInt("lvl15",1);
					PlayerPrefs.Save ();
		}
	}
	}
