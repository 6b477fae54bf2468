/*
 * When a 2D trigger tagged "Car" enters, this sets TutoFood to 2, disables the "tack" collider and
 * enables the food button's collider.
 */
using UnityEngine;

public class GasDetection : MonoBehaviour {
	
	Collider button;
	Collider2D gas;
	
	void Start () {
		button = GameObject.Find("Button - Food").GetComponent<Collider>();
		gas = GameObject.Find("tack").GetComponent<Collider2D>();
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.tag == "Car")
		{
			PlayerPrefs.SetInt("TutoFood",2);

			gas.enabled = false;
			button.enabled = true;
		}
	}
}
