/*
 * Runs a timed lap race for the car it sits on. A countdown holds the car still, then Update adds
 * up race time, counts laps by coming within 15 units of each child of the object tagged
 * "waypoint", and shows lap splits. When the lap picked by lap1 or lap2 is reached, the total
 * timer is checked against that lap's gold, silver and bronze thresholds, a cup key is written to
 * PlayerPrefs, and a coroutine raises the win or lose flag three seconds later. A trigger named
 * "fail" takes its own delayed path to the lose screen. OnGUI draws the HUD, pause menu and end
 * screens in a 1280x800 layout from the flags that Update, the triggers and the coroutines set.
 */
using UnityEngine;
using System.Collections;

public class siralama : MonoBehaviour
{
	//slow motion
	public float slow = 0.25f;
	
	private float slowmotion = 1;
	//slow motion
	
	//100 metre hız için
	private float dakika;
	private float saniye;
	private float salise;
	public GUISkin suregoster;
	public Texture2D bayrakresim;
	
	private bool pausebutton;//pause tuşumuz
	public Texture2D pausemenuresim;
	
	private bool pausemenu;
	public GUISkin faillar;
	
	//Açıklamalar
	public GUISkin soldoksankupalar;
	
	public string altinkupa;
	public string gumuskupa;
	public string bronzkupa;
	
	public Texture2D altinkuparesim;
	public Texture2D gumuskuparesim;
	public Texture2D bronzkuparesim;
	
	
	//fail olunca gerçekleşen işlem.
	private bool racefail;
	
	public GUISkin finishrace;
	
	//level geçme kontrolu
	public string kupaaltin;
	public string kupagumus;
	public string kupabronz;
	
	public static float highscore11;
	/// <summary>
	/// These flags pick which lap ends the race and is judged for cups; with neither set, laps are
	/// only timed.
	/// </summary>
	public bool lap1;
	public bool lap2;
	public bool lap3;
	
	
	public string nextlvlname;
	public string next;//string ile sonraki leveli yazıyoruz.
	
	public string aktiflvlname;
	
	private bool lvl1altin;
	public Texture2D lvl1altinresim;
	
	private bool lvl1gumus;
	public Texture2D lvl1gumusresim;
	
	private bool lvl1bronz;
	public Texture2D lvl1bronzresim;
	
	private static int lvl1kupa;
	
	
	
	/// <summary>
	/// Thresholds are compared with the total timer; the cup bands only split cleanly when
	/// altinoran &lt; gumusoran &lt; bronzoran.
	/// </summary>
	public float lap1altinoran;
	public float lap1gumusoran;
	public float lap1bronzoran;
	
	
	public float lap2altinoran;
	public float lap2gumusoran;
	public float lap2bronzoran;
	
	private bool kazandin;
	private bool kaybettin;
	
	//oyunbitince
	private bool racecomp;
	//oyunu bitirmek
	
	//global average
	private GameObject way;
	/// <summary>
	/// Holds the tagged object's own Transform as well as its children's, so the tagged object
	/// counts as a waypoint too.
	/// </summary>
	private Transform[] waypoints;
	
	/// <summary>
	/// Index of the next waypoint to reach; reset to 0 on each lap and on hitting a "fail" trigger.
	/// </summary>
	private int sira;
	private float mesafe;
	//global average
	
	public GUIText lap1Text;
	public GUIText lap2Text;
	public GUIText lap3Text;
	
	public GUIText timerText;
	public GUIText startText;
	
	/// <summary>
	/// The offset matches the countdown: startTime runs from 3.4 to just below -1, about 4.4
	/// seconds, so timer reads roughly zero when the race starts. The cup thresholds are compared
	/// against timer, not sure. timer1 keeps the timer of the last finished race for highscore;
	/// until one finishes it is float.MaxValue, so it beats no best time.
	/// </summary>
	public static float timer1=float.MaxValue;
	
	public float timer = -4.416f;
	
	
	private bool basla;
	float startTime = 3.4f;
	//reset time
	private float hsure;
	private float sure;
	
	private float sure1;
	private float sure2;
	private float sure3;
	
	/// <summary>
	/// Raised each time sira runs past the last waypoint, so lap 1 is reached after one full pass.
	/// </summary>
	private int lap;
	
	public Texture2D kara;
	//black
	
	IEnumerator oyunmenu()
	{
		// WaitForSeconds runs on scaled time, so this delay stretches in slow motion and stalls
		// while the pause menu sets timeScale to 0.
		yield return new WaitForSeconds(3);
		
		
		// Clears the lose flags so that OnGUI shows only the win screen for the cup flag Update
		// set.
		racefail=false;
		kaybettin=false;
		kazandin=true;//oyun kazanıldı oyun bitti
		
		GetComponent<Rigidbody>().isKinematic=true;//arabanın sonsuz kere yalpa yapmasını engelliyoruz
	}
	IEnumerator oyunmenukaybet()
	{
		yield return new WaitForSeconds(3);                      
		kaybettin=true;
		
		GetComponent<Rigidbody>().isKinematic=true;//arabanın sonsuz kere yalpa yapmasını engelliyoruz
		
	}
	
	// Use this for initialization
	void Start ()
	{
		// Time scale and listener volume are global and carry over between scenes, so a pause or
		// slow motion left on in the last scene is undone here.
		Time.timeScale = 1f;
		AudioListener.volume = 1;
		
		pausebutton=true;
		
		slowmotion = 1; 
		
		// The scene needs an object tagged "waypoint", because Update indexes waypoints every
		// frame.
		way= GameObject.FindWithTag("waypoint");
		waypoints = way.GetComponentsInChildren<Transform>();
		
		
	
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// After the first press slowmotion becomes -1, so this condition no longer holds on later
		// presses.
		if (slowmotion >= 1 && CFInput.GetKeyDown(KeyCode.Q))
		{
		    slowmotion = -1;
		   if(Time.timeScale == 1.0F)
		    {
		        Time.timeScale = slow;
		    }
		    else
		    {
		        Time.timeScale = 1.0F;
		    }
		   
		    // Scales the physics step with time so physics steps per scaled second stay the same:
		    // at 0.25 the step is 0.005 s.
		    Time.fixedDeltaTime = 0.02F * Time.timeScale;
		}
		
		// Releasing Q brings back normal speed, so slow motion lasts only while the key is held.
		if (CFInput.GetKeyUp(KeyCode.Q))
		{
		
		Time.timeScale =1;
		}
		
		//slow
		
		timer += Time.deltaTime;
		
		if(!basla){
				// startTime stops moving once it reaches -1.
				if(startTime > -1)
				{
				    startTime -= Time.deltaTime;
				}
				// Rounding keeps a number on screen until startTime drops below about -0.5: 2.6
				// shows 3, -0.4 shows 0, and -0.6 shows GO and frees the car.
				if (Mathf.RoundToInt(startTime) >= 0)
				{
			    // count up to 0 then show GO
			    GetComponent<Rigidbody>().isKinematic=true;//araba  hareket yok count sayısı iyiye olana kadar
			    startText.text = "" + Mathf.RoundToInt(startTime);
			} 
			else
			{
				startText.text = "GO";
				GetComponent<Rigidbody>().isKinematic=false;//araba hareket édiyor
			}
		}
		
		if(basla)
		{
			// sure counts only race time, while timer also includes the countdown.
			sure+=Time.deltaTime;
			timerText.text = Zamanlama(sure);
	
			// The empty-label check makes this block run once per race, on the first frame lap is
			// 1.
			if (lap==1 && lap1Text.text == "")
			{
				lap1Text.text = Zamanlama(sure);
				sure1 = sure;
				
					//Lap1 için Altın Gümüş Bronz arasındaki fark
				
				if(lap1)
				{
						timer1 = timer;
						// Example with thresholds 60/70/80: a timer of 75 lands here and earns
						// bronze, 65 earns silver, 55 earns gold, and 85 takes the losing branch
						// below.
						if(timer>lap1gumusoran && timer<=lap1bronzoran)
						{
							
							GetComponent<Collider>().enabled = false;
							
							lvl1bronz=true;
							lvl1gumus=false;
							lvl1altin=false;
							PlayerPrefs.SetInt(kupabronz, 1);
							
							
							racecomp=true;
							StartCoroutine(oyunmenu());
							
							kaybettin = false;
							racefail=false;
							pausebutton=false;
							
						}
						
						if(timer>lap1altinoran && timer<=lap1gumusoran)
						{
							
						GetComponent<Collider>().enabled = false;
							
							lvl1gumus=true;
							lvl1altin=false;
							lvl1bronz=false;
							PlayerPrefs.SetInt(kupagumus, 1);
							
							racecomp=true;
							StartCoroutine(oyunmenu());
							
							kaybettin = false;
							racefail=false;
							pausebutton=false;
						}
				
						if (timer <= lap1altinoran)
						{
							
							GetComponent<Collider>().enabled = false;
							
							lvl1altin=true;
							lvl1bronz=false;
							lvl1gumus=false;
							PlayerPrefs.SetInt(kupaaltin, 1);
							
							racecomp=true;
							StartCoroutine(oyunmenu());
							
							kaybettin = false;
							racefail=false;
							pausebutton=false;
							
						}
						
						// Slower than bronze gives no cup and no PlayerPrefs write, only the lose
						// screen after the delay.
						if(timer>lap1bronzoran)
						{
							GetComponent<Collider>().enabled = false;
							
							racecomp=true;
							
							pausebutton=false;
							
							StartCoroutine(oyunmenukaybet());
						
						}
					}
			
			}
			
			if(lap==2 && lap2Text.text=="")
			{
				 // The lap 2 split is the total minus the lap 1 split; e.g. 95.0 - 42.0 gives
				 // 53.0.
				 sure2 = sure - sure1;
				lap2Text.text = Zamanlama(sure2);
				
				// Cups are still judged on the total timer, not sure2, using the lap 2 thresholds,
				// and every winning branch here also sets the "kupa" key.
				if(lap2)
				{
						timer1 = timer;
						if(timer>lap2gumusoran && timer<=lap2bronzoran)
						{
							
							GetComponent<Collider>().enabled = false;
							
							lvl1bronz=true;
							lvl1gumus=false;
							lvl1altin=false;
							
							PlayerPrefs.SetInt("kupa", 1);
							PlayerPrefs.SetInt(kupabronz, 1);
							
							racecomp=true;
							StartCoroutine(oyunmenu());
							
							kaybettin = false;
							racefail=false;
							pausebutton=false;
							
						}
						
						if(timer>lap2altinoran && timer<=lap2gumusoran)
						{
							
						GetComponent<Collider>().enabled = false;
							
							lvl1gumus=true;
							lvl1altin=false;
							lvl1bronz=false;
							PlayerPrefs.SetInt("kupa", 1);
							
							PlayerPrefs.SetInt(kupagumus, 1);
							
							PlayerPrefs.SetFloat("puang",1);
							
							racecomp=true;
							StartCoroutine(oyunmenu());
							
							kaybettin = false;
							racefail=false;
							pausebutton=false;
						}
				
						if (timer <= lap2altinoran)
						{
							
							GetComponent<Collider>().enabled = false;
							
							lvl1altin=true;
							lvl1bronz=false;
							lvl1gumus=false;
							PlayerPrefs.SetInt("kupa", 1);
							PlayerPrefs.SetInt(kupaaltin, 1);
							
							
							
							racecomp=true;
							StartCoroutine(oyunmenu());
							
							kaybettin = false;
							racefail=false;
							pausebutton=false;
							
						}
						
						if(timer>lap2bronzoran)
						{
							GetComponent<Collider>().enabled = false;
							
							racecomp=true;
							
							pausebutton=false;
							
							StartCoroutine(oyunmenukaybet());
						
						}
					}
			}
		
			if(lap==3 && lap3Text.text==""){
				 // The lap 3 split is only shown and never judged.
				 sure3 = sure - sure1 - sure2;
				lap3Text.text = Zamanlama(sure3);
			}
		}
		// Runs after the race block, so sure starts counting on the frame after basla turns true.
		if(startTime < -1)
		{
			startText.text = "";
			basla=true;
		}
		
		// Coming within 15 units of the current waypoint moves the target to the next one.
		mesafe = Vector3.Distance(transform.position,waypoints[sira].position);
		if(mesafe<15)
		{
			sira++;
			Debug.Log("Sira "+sira);
		}
		// With 5 transforms, passing index 4 makes sira 5, which wraps to 0 and raises lap; the
		// lap labels react on the next frame.
		if(sira>=waypoints.Length)
		{
			sira=0;
			lap++;
		}
		
		if (kazandin)
		{
			GetComponent<Collider>().enabled = false;
			//oyun bittiğinden araba artık araba kenarlıklarından(trigger) alınmıyor.
		}
		
		
		
		
	}
	
	/// <summary>
	/// Formats seconds as m:ss:mmm; for 75.4321 it gives 1 minute, 15 seconds and 75432 - 15000 -
	/// 60000 = 432 ms, so "1:15:432".
	/// </summary>
	private string Zamanlama(float timer)
	{
		int dakika = Mathf.FloorToInt(timer / 60F);
		int saniye = Mathf.FloorToInt(timer-dakika*60);
		float salise = Mathf.FloorToInt(timer *1000f )- saniye* 1000 - dakika * 60 * 1000;
		return string.Format("{0:0}:{1:00}:{2:000}",dakika,saniye,salise);
	}
	
	void OnTriggerEnter(Collider cube)
	{
		// Matched by object name, not tag.
		if(cube.gameObject.name == "fail")
		{
			// Restarting waypoint progress means the lap count does not grow until the car passes
			// the waypoints again from the first one.
			sira = 0;
			

			
			racefail=true;
			//fail duvar çarpışmaları
			pausebutton=false;
			//fail olunca fail ekranı gözüktürülüyor.
			StartCoroutine(failway());
			Debug.Log("fail");
		}
		
		// Any "kenarlik" trigger freezes the car in place.
		if(cube.gameObject.name=="kenarlik")
		{
			GetComponent<Rigidbody>().isKinematic=true;
			//araba kenarlıklara takıldı arabanın bütün hareketleri iptaladiliyor.
		}
	}
	
	void OnTriggerExit(Collider cube)
	{
		// Leaving a "fail" trigger also keeps the pause button hidden.
		if(cube.gameObject.name == "fail")
		{
			Debug.Log ("fail");
			pausebutton=false;
		}
	}
	IEnumerator failway()
	{
		// Same three-second delay as the race-end coroutines, so the fail banner shows before the
		// Restart and Main Menu buttons appear.
		yield return new WaitForSeconds(3);
		GetComponent<Rigidbody>().isKinematic=true;//araba  hareket yok count sayısı iyiye olana kadar
		                                           // arabaın hareket olma zamanı fail olma zamanıyla aynı ve
													//koşulu bitirmek için
		kaybettin=true;
	}
	
	
	void OnGUI()
	{
		///////win
		
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (Screen.width / 1280f, Screen.height / 800f, 1));
		GUI.skin = suregoster;
		
		GUI.Label(new Rect(500,50,350,150),Zamanlama(sure));
		
		GUI.skin = soldoksankupalar;
		
		GUI.DrawTexture(new Rect(25,25,50,60),altinkuparesim);
		GUI.DrawTexture(new Rect(25,100,50,60),gumuskuparesim);
		GUI.DrawTexture(new Rect(25,175,50,60),bronzkuparesim);
		
		GUI.Label(new Rect(100,25,300,150),altinkupa);
		GUI.Label(new Rect(100,100,300,150),gumuskupa);
		GUI.Label(new Rect(100,175,300,150),bronzkupa);
		
		
		GUI.skin=finishrace;
		
		// Hidden once the race ends or fails, so the game cannot be paused on an end screen.
		if(pausebutton)
		{
			if(GUI.Button(new Rect(1080,100,100,100),""))
			{
				pausemenu=true;
			}
			
			if(pausemenu)
			{
				// Set on every OnGUI call while the menu is open, which keeps the game frozen
				// until Resume is pressed.
				Time.timeScale = 0;
				AudioListener.volume = 0;
				
				if (GUI.Button(new Rect(300,300,600,100),"Resume Game"))
				{
					Time.timeScale = 1;
					AudioListener.volume = 1;
					
					pausemenu=false;
					
				}
				if (GUI.Button(new Rect(300,500,600,100),"Main Menu"))
				{
					Time.timeScale = 1;
					AudioListener.volume = 1;
					Application.LoadLevel ("anamenu");
					
					
				}
				
				
			}
		}
		// Drawn outside the pause check, so the icon stays visible even when its button is hidden.
		GUI.DrawTexture(new Rect(1055,70,150,150),pausemenuresim);
		
		
		
		//kazanılan görsel devam et ya da tekrarla için
		if(kazandin && lvl1bronz)
		{
			//kazanılan tahta resim
			
			GUI.DrawTexture(new Rect(0,0,1280,800),kara);
			
			// Only one lvl1 flag is true at a time, because each cup branch in Update clears the
			// other two.
			GUI.DrawTexture(new Rect(300,375,150,175),lvl1bronzresim);
			GUI.DrawTexture(new Rect(800,300,400,350),bayrakresim);
			
			GUI.Label(new Rect(125,600,1000,150),"Bronze Cup");
			GUI.Label(new Rect(350,300,600,150),"Win");
			// GUI.Button is evaluated first, so the button is always drawn, but it loads only when
			// the current scene is aktiflvlname.
			if(GUI.Button(new Rect(500,400,300,75),"Next")&& Application.loadedLevelName == aktiflvlname)
			{
				kaybettin=false;
				// Stores 1 under the next level's key before loading it.
				PlayerPrefs.SetInt(nextlvlname,1);
				Application.LoadLevel(next);
			}
			if(GUI.Button(new Rect(500,500,300,75),"Restart"))
			{
				Application.LoadLevel(Application.loadedLevel);
			}
		}
		if(kazandin && lvl1gumus){
			
			GUI.DrawTexture(new Rect(0,0,1280,800),kara);
			
			GUI.DrawTexture(new Rect(300,375,150,175),lvl1gumusresim);
			GUI.DrawTexture(new Rect(800,300,400,350),bayrakresim);
			
			GUI.Label(new Rect(125,600,1000,150),"Silver Cup");
			GUI.Label(new Rect(350,300,600,150),"Win");
			if(GUI.Button(new Rect(500,400,300,75),"Next")&& Application.loadedLevelName == aktiflvlname)
			{
				kaybettin=false;
				PlayerPrefs.SetInt(nextlvlname,1);
				Application.LoadLevel(next);
			}
			if(GUI.Button(new Rect(500,500,300,75),"Restart"))
			{
				Application.LoadLevel(Application.loadedLevel);
			}
			
		}
		if(kazandin && lvl1altin){
			
			GUI.DrawTexture(new Rect(0,0,1280,800),kara);
			
			GUI.DrawTexture(new Rect(300,375,150,175),lvl1altinresim);
			GUI.DrawTexture(new Rect(800,300,400,350),bayrakresim);
			
			GUI.Label(new Rect(125,600,1000,150),"Gold Cup");
			GUI.Label(new Rect(350,300,600,150),"Win");
			
			if(GUI.Button(new Rect(500,400,300,75),"Next")&& Application.loadedLevelName == aktiflvlname)
			{
				kaybettin=false;
				PlayerPrefs.SetInt(nextlvlname,1);
				Application.LoadLevel(next);
			}
			if(GUI.Button(new Rect(500,500,300,75),"Restart"))
			{
				Application.LoadLevel(Application.loadedLevel);
			}
			
		}
		
		///////win
		///
		if(kaybettin)
		{
			
			// Shown by a slow finish through oyunmenukaybet or by a fail trigger through failway.
			if(GUI.Button(new Rect(350,350,600,100),"Restart"))
			{
				
				Application.LoadLevel(Application.loadedLevel);
			}
			if(GUI.Button(new Rect(350,475,600,100),"Main Menu"))
			{
				Application.LoadLevel("anamenu");
			}
		}
		///////racecomp
		
		///////
		if(racecomp){
			GUI.Box(new Rect(400,50,500,150),"");
			GUI.Label(new Rect(150,200,1000,150),"Race Complete");
		}
		
		GUI.skin = faillar;
		if(racefail){
			GUI.Box(new Rect(450,450,400,400),"");
			// The return value is ignored; the button is drawn only as a frame behind the "Fail"
			// label.
			GUI.Button(new Rect(400,50,500,150),"");
			GUI.Label(new Rect(300,200,750,250),"Fail");
		}
		
	}
}
