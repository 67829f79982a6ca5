/*
 * Shows or hides a grid of level-select objects and opens the chosen level's scene, both decided
 * by unlock flags stored in PlayerPrefs. Start reads one integer flag per level key and switches
 * each matching entry of nextlevel on or off, turning its Renderer and Collider on or off
 * together. LevelAc takes a key string, reads the same flag again at call time, and loads the
 * scene of that name only when the flag equals exactly 1. The two methods share no fields, so the
 * only link between them is the PlayerPrefs keys, and each key must match its array slot in Start
 * and its scene name in LevelAc.
 */
using UnityEngine;

/// <summary>
/// As a MonoBehaviour attached to a scene object, Unity calls Start once after the component is
/// enabled. Nothing here runs again while the scene stays loaded.
/// </summary>
public class lvldeneme : MonoBehaviour {
	
	/// <summary>
	/// Filled in the Inspector. Start indexes it from 0 to 71, so it needs at least 72 entries.
	/// Each entry must carry both a Renderer and a Collider, because the legacy renderer and
	/// collider shortcuts return null when the component is missing, and the next .enabled access
	/// then throws NullReferenceException.
	/// </summary>
	public GameObject[] nextlevel;
	
	/// <summary>
	/// Makes a single pass over all keys in a fixed order and never re-reads them. If a flag is set
	/// while this scene stays open, its entry keeps its old look until the scene is loaded again.
	/// An exception at any index stops the pass, and every later entry keeps whatever state it was
	/// authored with in the scene.
	/// </summary>
	void Start () {
		if(PlayerPrefs.GetInt("test2")==1){
			nextlevel[0].renderer.enabled=true;
			nextlevel[0].collider.enabled=true;
		}else{
			nextlevel[0].renderer.enabled=true;
			nextlevel[0].collider.enabled=true;
		}
		
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh install takes
		// the else branch and hides the entry. Switching off the Renderer alone would leave an
		// invisible object that still receives raycasts and clicks, so the Collider is always
		// switched in the same step.
		if(PlayerPrefs.GetInt("test1")==1){
			nextlevel[1].renderer.enabled=true;
			nextlevel[1].collider.enabled=true;
		}else{
			nextlevel[1].renderer.enabled=false;
			nextlevel[1].collider.enabled=false;
		}
		
		// The array order for the first three slots is test2, test1, test3 (indices 0, 1, 2), not
		// alphabetical. Reordering the Inspector array without changing these keys would attach a
		// flag to the wrong object.
		if(PlayerPrefs.GetInt("test3")==1){
			nextlevel[2].renderer.enabled=true;
			nextlevel[2].collider.enabled=true;
		}else{
			nextlevel[2].renderer.enabled=false;
			nextlevel[2].collider.enabled=false;
		}
		
		// For keys lvl1 through lvl15 the slot is the level number plus 2. For example, lvl1 goes
		// to index 3, lvl5 to index 7 and lvl15 to index 17.
		if(PlayerPrefs.GetInt("lvl1")==1){
			nextlevel[3].renderer.enabled=true;
			nextlevel[3].collider.enabled=true;
		}else{
			nextlevel[3].renderer.enabled=false;
			nextlevel[3].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl2")==1){
			nextlevel[4].renderer.enabled=true;
			nextlevel[4].collider.enabled=true;
		}else{
			nextlevel[4].renderer.enabled=false;
			nextlevel[4].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl3")==1){
			nextlevel[5].renderer.enabled=true;
			nextlevel[5].collider.enabled=true;
		}else{
			nextlevel[5].renderer.enabled=false;
			nextlevel[5].collider.enabled=false;
		}
		// Only the exact value 1 counts as unlocked. A stored 2 or -1 falls into the else branch
		// and hides the entry just as a missing key does.
		if(PlayerPrefs.GetInt("lvl4")==1){
			nextlevel[6].renderer.enabled=true;
			nextlevel[6].collider.enabled=true;
		}else{
			nextlevel[6].renderer.enabled=false;
			nextlevel[6].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl5")==1){
			nextlevel[7].renderer.enabled=true;
			nextlevel[7].collider.enabled=true;
		}else{
			nextlevel[7].renderer.enabled=false;
			nextlevel[7].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl6")==1){
			nextlevel[8].renderer.enabled=true;
			nextlevel[8].collider.enabled=true;
		}else{
			nextlevel[8].renderer.enabled=false;
			nextlevel[8].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl7")==1){
			nextlevel[9].renderer.enabled=true;
			nextlevel[9].collider.enabled=true;
		}else{
			nextlevel[9].renderer.enabled=false;
			nextlevel[9].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl8")==1){
			nextlevel[10].renderer.enabled=true;
			nextlevel[10].collider.enabled=true;
		}else{
			nextlevel[10].renderer.enabled=false;
			nextlevel[10].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl9")==1){
			nextlevel[11].renderer.enabled=true;
			nextlevel[11].collider.enabled=true;
		}else{
			nextlevel[11].renderer.enabled=false;
			nextlevel[11].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl10")==1){
			nextlevel[12].renderer.enabled=true;
			nextlevel[12].collider.enabled=true;
		}else{
			nextlevel[12].renderer.enabled=false;
			nextlevel[12].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl11")==1){
			nextlevel[13].renderer.enabled=true;
			nextlevel[13].collider.enabled=true;
		}else{
			nextlevel[13].renderer.enabled=false;
			nextlevel[13].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl12")==1){
			nextlevel[14].renderer.enabled=true;
			nextlevel[14].collider.enabled=true;
		}else{
			nextlevel[14].renderer.enabled=false;
			nextlevel[14].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl13")==1){
			nextlevel[15].renderer.enabled=true;
			nextlevel[15].collider.enabled=true;
		}else{
			nextlevel[15].renderer.enabled=false;
			nextlevel[15].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl14")==1){
			nextlevel[16].renderer.enabled=true;
			nextlevel[16].collider.enabled=true;
		}else{
			nextlevel[16].renderer.enabled=false;
			nextlevel[16].collider.enabled=false;
		}
		// lvl15 uses index 17, the last slot in the plus-2 run. The next block starts a different
		// numbering.
		if(PlayerPrefs.GetInt("lvl15")==1){
			nextlevel[17].renderer.enabled=true;
			nextlevel[17].collider.enabled=true;
		}else{
			nextlevel[17].renderer.enabled=false;
			nextlevel[17].collider.enabled=false;
		}
		// The keys jump from lvl15 to lvl19, and lvl16, lvl17 and lvl18 are never read here. From
		// this block on the slot is the level number minus 1. For example, lvl19 goes to index 18,
		// lvl40 to index 39 and lvl72 to index 71.
		if(PlayerPrefs.GetInt("lvl19")==1){
			nextlevel[18].renderer.enabled=true;
			nextlevel[18].collider.enabled=true;
		}else{
			nextlevel[18].renderer.enabled=false;
			nextlevel[18].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl20")==1){
			nextlevel[19].renderer.enabled=true;
			nextlevel[19].collider.enabled=true;
		}else{
			nextlevel[19].renderer.enabled=false;
			nextlevel[19].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl21")==1){
			nextlevel[20].renderer.enabled=true;
			nextlevel[20].collider.enabled=true;
		}else{
			nextlevel[20].renderer.enabled=false;
			nextlevel[20].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl22")==1){
			nextlevel[21].renderer.enabled=true;
			nextlevel[21].collider.enabled=true;
		}else{
			nextlevel[21].renderer.enabled=false;
			nextlevel[21].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl23")==1){
			nextlevel[22].renderer.enabled=true;
			nextlevel[22].collider.enabled=true;
		}else{
			nextlevel[22].renderer.enabled=false;
			nextlevel[22].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl24")==1){
			nextlevel[23].renderer.enabled=true;
			nextlevel[23].collider.enabled=true;
		}else{
			nextlevel[23].renderer.enabled=false;
			nextlevel[23].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl25")==1){
			nextlevel[24].renderer.enabled=true;
			nextlevel[24].collider.enabled=true;
		}else{
			nextlevel[24].renderer.enabled=false;
			nextlevel[24].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl26")==1){
			nextlevel[25].renderer.enabled=true;
			nextlevel[25].collider.enabled=true;
		}else{
			nextlevel[25].renderer.enabled=false;
			nextlevel[25].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl27")==1){
			nextlevel[26].renderer.enabled=true;
			nextlevel[26].collider.enabled=true;
		}else{
			nextlevel[26].renderer.enabled=false;
			nextlevel[26].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl28")==1){
			nextlevel[27].renderer.enabled=true;
			nextlevel[27].collider.enabled=true;
		}else{
			nextlevel[27].renderer.enabled=false;
			nextlevel[27].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl29")==1){
			nextlevel[28].renderer.enabled=true;
			nextlevel[28].collider.enabled=true;
		}else{
			nextlevel[28].renderer.enabled=false;
			nextlevel[28].collider.enabled=false;
		}
		// Check against the minus-1 rule: lvl30 is at index 29. An entry inserted into the array
		// before this point would shift every later slot by one.
		if(PlayerPrefs.GetInt("lvl30")==1){
			nextlevel[29].renderer.enabled=true;
			nextlevel[29].collider.enabled=true;
		}else{
			nextlevel[29].renderer.enabled=false;
			nextlevel[29].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl31")==1){
			nextlevel[30].renderer.enabled=true;
			nextlevel[30].collider.enabled=true;
		}else{
			nextlevel[30].renderer.enabled=false;
			nextlevel[30].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl32")==1){
			nextlevel[31].renderer.enabled=true;
			nextlevel[31].collider.enabled=true;
		}else{
			nextlevel[31].renderer.enabled=false;
			nextlevel[31].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl33")==1){
			nextlevel[32].renderer.enabled=true;
			nextlevel[32].collider.enabled=true;
		}else{
			nextlevel[32].renderer.enabled=false;
			nextlevel[32].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl34")==1){
			nextlevel[33].renderer.enabled=true;
			nextlevel[33].collider.enabled=true;
		}else{
			nextlevel[33].renderer.enabled=false;
			nextlevel[33].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl35")==1){
			nextlevel[34].renderer.enabled=true;
			nextlevel[34].collider.enabled=true;
		}else{
			nextlevel[34].renderer.enabled=false;
			nextlevel[34].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl36")==1){
			nextlevel[35].renderer.enabled=true;
			nextlevel[35].collider.enabled=true;
		}else{
			nextlevel[35].renderer.enabled=false;
			nextlevel[35].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl37")==1){
			nextlevel[36].renderer.enabled=true;
			nextlevel[36].collider.enabled=true;
		}else{
			nextlevel[36].renderer.enabled=false;
			nextlevel[36].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl38")==1){
			nextlevel[37].renderer.enabled=true;
			nextlevel[37].collider.enabled=true;
		}else{
			nextlevel[37].renderer.enabled=false;
			nextlevel[37].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl39")==1){
			nextlevel[38].renderer.enabled=true;
			nextlevel[38].collider.enabled=true;
		}else{
			nextlevel[38].renderer.enabled=false;
			nextlevel[38].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl40")==1){
			nextlevel[39].renderer.enabled=true;
			nextlevel[39].collider.enabled=true;
		}else{
			nextlevel[39].renderer.enabled=false;
			nextlevel[39].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl41")==1){
			nextlevel[40].renderer.enabled=true;
			nextlevel[40].collider.enabled=true;
		}else{
			nextlevel[40].renderer.enabled=false;
			nextlevel[40].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl42")==1){
			nextlevel[41].renderer.enabled=true;
			nextlevel[41].collider.enabled=true;
		}else{
			nextlevel[41].renderer.enabled=false;
			nextlevel[41].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl43")==1){
			nextlevel[42].renderer.enabled=true;
			nextlevel[42].collider.enabled=true;
		}else{
			nextlevel[42].renderer.enabled=false;
			nextlevel[42].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl44")==1){
			nextlevel[43].renderer.enabled=true;
			nextlevel[43].collider.enabled=true;
		}else{
			nextlevel[43].renderer.enabled=false;
			nextlevel[43].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl45")==1){
			nextlevel[44].renderer.enabled=true;
			nextlevel[44].collider.enabled=true;
		}else{
			nextlevel[44].renderer.enabled=false;
			nextlevel[44].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl46")==1){
			nextlevel[45].renderer.enabled=true;
			nextlevel[45].collider.enabled=true;
		}else{
			nextlevel[45].renderer.enabled=false;
			nextlevel[45].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl47")==1){
			nextlevel[46].renderer.enabled=true;
			nextlevel[46].collider.enabled=true;
		}else{
			nextlevel[46].renderer.enabled=false;
			nextlevel[46].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl48")==1){
			nextlevel[47].renderer.enabled=true;
			nextlevel[47].collider.enabled=true;
		}else{
			nextlevel[47].renderer.enabled=false;
			nextlevel[47].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl49")==1){
			nextlevel[48].renderer.enabled=true;
			nextlevel[48].collider.enabled=true;
		}else{
			nextlevel[48].renderer.enabled=false;
			nextlevel[48].collider.enabled=false;
		}
		// lvl50 uses index 49. If the Inspector array held only 50 entries, the next block (index
		// 50) would throw IndexOutOfRangeException, and entries 50 to 71 would keep their authored
		// visibility.
		if(PlayerPrefs.GetInt("lvl50")==1){
			nextlevel[49].renderer.enabled=true;
			nextlevel[49].collider.enabled=true;
		}else{
			nextlevel[49].renderer.enabled=false;
			nextlevel[49].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl51")==1){
			nextlevel[50].renderer.enabled=true;
			nextlevel[50].collider.enabled=true;
		}else{
			nextlevel[50].renderer.enabled=false;
			nextlevel[50].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl52")==1){
			nextlevel[51].renderer.enabled=true;
			nextlevel[51].collider.enabled=true;
		}else{
			nextlevel[51].renderer.enabled=false;
			nextlevel[51].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl53")==1){
			nextlevel[52].renderer.enabled=true;
			nextlevel[52].collider.enabled=true;
		}else{
			nextlevel[52].renderer.enabled=false;
			nextlevel[52].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl54")==1){
			nextlevel[53].renderer.enabled=true;
			nextlevel[53].collider.enabled=true;
		}else{
			nextlevel[53].renderer.enabled=false;
			nextlevel[53].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl55")==1){
			nextlevel[54].renderer.enabled=true;
			nextlevel[54].collider.enabled=true;
		}else{
			nextlevel[54].renderer.enabled=false;
			nextlevel[54].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl56")==1){
			nextlevel[55].renderer.enabled=true;
			nextlevel[55].collider.enabled=true;
		}else{
			nextlevel[55].renderer.enabled=false;
			nextlevel[55].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl57")==1){
			nextlevel[56].renderer.enabled=true;
			nextlevel[56].collider.enabled=true;
		}else{
			nextlevel[56].renderer.enabled=false;
			nextlevel[56].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl58")==1){
			nextlevel[57].renderer.enabled=true;
			nextlevel[57].collider.enabled=true;
		}else{
			nextlevel[57].renderer.enabled=false;
			nextlevel[57].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl59")==1){
			nextlevel[58].renderer.enabled=true;
			nextlevel[58].collider.enabled=true;
		}else{
			nextlevel[58].renderer.enabled=false;
			nextlevel[58].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl60")==1){
			nextlevel[59].renderer.enabled=true;
			nextlevel[59].collider.enabled=true;
		}else{
			nextlevel[59].renderer.enabled=false;
			nextlevel[59].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl61")==1){
			nextlevel[60].renderer.enabled=true;
			nextlevel[60].collider.enabled=true;
		}else{
			nextlevel[60].renderer.enabled=false;
			nextlevel[60].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl62")==1){
			nextlevel[61].renderer.enabled=true;
			nextlevel[61].collider.enabled=true;
		}else{
			nextlevel[61].renderer.enabled=false;
			nextlevel[61].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl63")==1){
			nextlevel[62].renderer.enabled=true;
			nextlevel[62].collider.enabled=true;
		}else{
			nextlevel[62].renderer.enabled=false;
			nextlevel[62].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl64")==1){
			nextlevel[63].renderer.enabled=true;
			nextlevel[63].collider.enabled=true;
		}else{
			nextlevel[63].renderer.enabled=false;
			nextlevel[63].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl65")==1){
			nextlevel[64].renderer.enabled=true;
			nextlevel[64].collider.enabled=true;
		}else{
			nextlevel[64].renderer.enabled=false;
			nextlevel[64].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl66")==1){
			nextlevel[65].renderer.enabled=true;
			nextlevel[65].collider.enabled=true;
		}else{
			nextlevel[65].renderer.enabled=false;
			nextlevel[65].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl67")==1){
			nextlevel[66].renderer.enabled=true;
			nextlevel[66].collider.enabled=true;
		}else{
			nextlevel[66].renderer.enabled=false;
			nextlevel[66].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl68")==1){
			nextlevel[67].renderer.enabled=true;
			nextlevel[67].collider.enabled=true;
		}else{
			nextlevel[67].renderer.enabled=false;
			nextlevel[67].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl69")==1){
			nextlevel[68].renderer.enabled=true;
			nextlevel[68].collider.enabled=true;
		}else{
			nextlevel[68].renderer.enabled=false;
			nextlevel[68].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl70")==1){
			nextlevel[69].renderer.enabled=true;
			nextlevel[69].collider.enabled=true;
		}else{
			nextlevel[69].renderer.enabled=false;
			nextlevel[69].collider.enabled=false;
		}
		if(PlayerPrefs.GetInt("lvl71")==1){
			nextlevel[70].renderer.enabled=true;
			nextlevel[70].collider.enabled=true;
		}else{
			nextlevel[70].renderer.enabled=false;
			nextlevel[70].collider.enabled=false;
		}
		// The highest index read, 71, is why the array needs a length of at least 72. Extra
		// entries beyond that are never touched by Start.
		if(PlayerPrefs.GetInt("lvl72")==1){
			nextlevel[71].renderer.enabled=true;
			nextlevel[71].collider.enabled=true;
		}else{
			nextlevel[71].renderer.enabled=false;
			nextlevel[71].collider.enabled=false;
		}
	}
	/// <summary>
	/// Loads the scene named by kacincilevel when that same name is also an unlocked PlayerPrefs
	/// key. Each if tests the literal first, and the &amp;&amp; short-circuit means PlayerPrefs is
	/// queried only for the key that matched. The literals are all different, so at most one branch
	/// can match and LoadLevel runs at most once per call. An unknown name, a null argument or a
	/// locked level passes through every test and the method does nothing, with no error and no
	/// feedback.
	/// </summary>
	public void LevelAc(string kacincilevel){
		// The argument is used twice: as the PlayerPrefs key and as the scene name given to
		// Application.LoadLevel. A name-based load therefore needs a scene with exactly this name
		// in the build settings.
		if((kacincilevel=="test2")&&((PlayerPrefs.GetInt("test2"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="test1")&&((PlayerPrefs.GetInt("test1"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="test3")&&((PlayerPrefs.GetInt("test3"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		// The flag is read again here, not taken from what Start saw. An unlock saved after Start
		// ran is therefore honoured even though the matching button may still look hidden.
		if((kacincilevel=="lvl1")&&((PlayerPrefs.GetInt("lvl1"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl2")&&((PlayerPrefs.GetInt("lvl2"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl3")&&((PlayerPrefs.GetInt("lvl3"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl4")&&((PlayerPrefs.GetInt("lvl4"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl5")&&((PlayerPrefs.GetInt("lvl5"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl6")&&((PlayerPrefs.GetInt("lvl6"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		// C# string == compares ordinally and is case-sensitive, so "Lvl7" or "lvl7 " with a
		// trailing space matches no branch and loads nothing.
		if((kacincilevel=="lvl7")&&((PlayerPrefs.GetInt("lvl7"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl8")&&((PlayerPrefs.GetInt("lvl8"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl9")&&((PlayerPrefs.GetInt("lvl9"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl10")&&((PlayerPrefs.GetInt("lvl10"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl11")&&((PlayerPrefs.GetInt("lvl11"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl12")&&((PlayerPrefs.GetInt("lvl12"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl13")&&((PlayerPrefs.GetInt("lvl13"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl14")&&((PlayerPrefs.GetInt("lvl14"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl15")&&((PlayerPrefs.GetInt("lvl15"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		// Like Start, this list goes from lvl15 straight to lvl19. Passing "lvl16", "lvl17" or
		// "lvl18" matches no branch, so those scenes cannot be opened through this method.
		if((kacincilevel=="lvl19")&&((PlayerPrefs.GetInt("lvl19"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl20")&&((PlayerPrefs.GetInt("lvl20"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl21")&&((PlayerPrefs.GetInt("lvl21"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl22")&&((PlayerPrefs.GetInt("lvl22"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl23")&&((PlayerPrefs.GetInt("lvl23"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl24")&&((PlayerPrefs.GetInt("lvl24"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl25")&&((PlayerPrefs.GetInt("lvl25"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl26")&&((PlayerPrefs.GetInt("lvl26"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl27")&&((PlayerPrefs.GetInt("lvl27"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl28")&&((PlayerPrefs.GetInt("lvl28"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl29")&&((PlayerPrefs.GetInt("lvl29"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl30")&&((PlayerPrefs.GetInt("lvl30"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl31")&&((PlayerPrefs.GetInt("lvl31"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl32")&&((PlayerPrefs.GetInt("lvl32"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl33")&&((PlayerPrefs.GetInt("lvl33"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl34")&&((PlayerPrefs.GetInt("lvl34"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl35")&&((PlayerPrefs.GetInt("lvl35"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl36")&&((PlayerPrefs.GetInt("lvl36"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		// After a match, the remaining comparisons still run but all fail, because the argument
		// cannot equal a second, different literal.
		if((kacincilevel=="lvl37")&&((PlayerPrefs.GetInt("lvl37"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl38")&&((PlayerPrefs.GetInt("lvl38"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl39")&&((PlayerPrefs.GetInt("lvl39"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl40")&&((PlayerPrefs.GetInt("lvl40"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl41")&&((PlayerPrefs.GetInt("lvl41"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl42")&&((PlayerPrefs.GetInt("lvl42"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl43")&&((PlayerPrefs.GetInt("lvl43"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl44")&&((PlayerPrefs.GetInt("lvl44"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl45")&&((PlayerPrefs.GetInt("lvl45"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl46")&&((PlayerPrefs.GetInt("lvl46"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl47")&&((PlayerPrefs.GetInt("lvl47"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl48")&&((PlayerPrefs.GetInt("lvl48"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl49")&&((PlayerPrefs.GetInt("lvl49"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl50")&&((PlayerPrefs.GetInt("lvl50"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl51")&&((PlayerPrefs.GetInt("lvl51"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl52")&&((PlayerPrefs.GetInt("lvl52"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl53")&&((PlayerPrefs.GetInt("lvl53"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl54")&&((PlayerPrefs.GetInt("lvl54"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl55")&&((PlayerPrefs.GetInt("lvl55"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl56")&&((PlayerPrefs.GetInt("lvl56"))==1)){
			
			// Example: LevelAc("lvl56") with lvl56 stored as 1 loads scene "lvl56". With lvl56
			// stored as 0, or never saved, the call returns without loading anything.
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl57")&&((PlayerPrefs.GetInt("lvl57"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl58")&&((PlayerPrefs.GetInt("lvl58"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl59")&&((PlayerPrefs.GetInt("lvl59"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl60")&&((PlayerPrefs.GetInt("lvl60"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl61")&&((PlayerPrefs.GetInt("lvl61"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl62")&&((PlayerPrefs.GetInt("lvl62"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl63")&&((PlayerPrefs.GetInt("lvl63"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl64")&&((PlayerPrefs.GetInt("lvl64"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl65")&&((PlayerPrefs.GetInt("lvl65"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl66")&&((PlayerPrefs.GetInt("lvl66"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl67")&&((PlayerPrefs.GetInt("lvl67"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl68")&&((PlayerPrefs.GetInt("lvl68"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl69")&&((PlayerPrefs.GetInt("lvl69"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl70")&&((PlayerPrefs.GetInt("lvl70"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		if((kacincilevel=="lvl71")&&((PlayerPrefs.GetInt("lvl71"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
		// The last key handled is lvl72, matching index 71 in Start. A name such as "lvl73" falls
		// through every test, so adding a level means adding both a block in Start and a branch
		// here.
		if((kacincilevel=="lvl72")&&((PlayerPrefs.GetInt("lvl72"))==1)){
			
			Application.LoadLevel(kacincilevel);
		}
	}
}
