/*
 * At start, deactivates this GameObject when the integer saved under kayipyol equals 1.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class kaybol : MonoBehaviour
{

	public string kayipyol;

    void Start()
    {

		if (PlayerPrefs.GetInt(kayipyol) == 1)    {
            gameObject.SetActive(false);
		}

    }

    void Update()
    {

    }


}
