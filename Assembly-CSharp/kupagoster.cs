/*
 * At start, tints this object's material from saved flags, checking a brown tint, then gray, then
 * yellow. Later checks overwrite earlier ones, so the kupalaraltin key wins whenever it is set.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
	
	
public class kupagoster : MonoBehaviour
{
	
	public string kupalaraltin;
	public string kupalargumus;
	public string kupalarbronz;

    void Start()
    {

			if (PlayerPrefs.GetInt(kupalarbronz) == 1){
		
				gameObject.renderer.material.color = new Color(0.7F,0.5F,0.4F,1.0F);
			
				}
		
			if (PlayerPrefs.GetInt(kupalargumus) == 1){
		
				gameObject.renderer.material.color = Color.gray;
			
				}	
				
			if (PlayerPrefs.GetInt(kupalaraltin) == 1){
		
				gameObject.renderer.material.color = Color.yellow;
			
				}
		
    
	}
	

    void Update()
    {

    }



}
