/*
 * Reads twelve saved Collection flags once when the object starts and sets up a matching sticker
 * and animator for each. A flag of 2 hides the sticker. A flag of 1 enables its animator and then
 * rewrites the flag to 2, so the animator is enabled on only one start, and the sticker is hidden
 * from the next start on. Flags that were never saved read as 0 and change nothing.
 */
using UnityEngine;

public class CollectionDaily: MonoBehaviour 
{
	/// <summary>
	/// Sticker N is paired by number with the key CollectionN and with the animator stickerNA.
	/// </summary>
	public GameObject sticker1;
	public GameObject sticker2;
	public GameObject sticker3;
	public GameObject sticker4;
	public GameObject sticker5;
	public GameObject sticker6;
	public GameObject sticker7;
	public GameObject sticker8;
	public GameObject sticker9;
	public GameObject sticker10;
	public GameObject sticker11;
	public GameObject sticker12;
	/// <summary>
	/// Each animator is enabled only on the start where its flag is 1.
	/// </summary>
	public Animator  sticker1A;
	public Animator sticker2A;
	public Animator sticker3A;
	public Animator sticker4A;
	public Animator sticker5A;
	public Animator sticker6A;
	public Animator sticker7A;
	public Animator sticker8A;
	public Animator sticker9A;
	public Animator sticker10A;
	public Animator sticker11A;
	public Animator sticker12A;

	// Use this for initialization
	void Start () 
	{
		// The hide pass must come before the pass that promotes 1 to 2. For example, if
		// Collection1 is 1, this check fails and the sticker stays visible while its animator
		// runs; only on the next start does it read 2 and get hidden.
		if (PlayerPrefs.GetInt ("Collection1") == 2) 
		{
			sticker1.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Collection2") == 2) 
		{
			sticker2.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Collection3") == 2) 
		{
			sticker3.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Collection4") == 2) 
		{
			sticker4.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Collection5") == 2) 
		{
			sticker5.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Collection6") == 2) 
		{
			sticker6.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Collection7") == 2) 
		{
			sticker7.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Collection8") == 2) 
		{
			sticker8.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Collection9") == 2) 
		{
			sticker9.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Collection10") == 2) 
		{
			sticker10.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Collection11") == 2) 
		{
			sticker11.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Collection12") == 2) 
		{
			sticker12.SetActive (false);
		}

		// Values other than 1 or 2 (0 when absent) match neither pass, so the sticker stays
		// visible with its animator untouched.
		if (PlayerPrefs.GetInt ("Collection1") == 1) {
			sticker1A.enabled = true;
			// Rewriting the flag to 2 makes this a one-time step; without it the animator would be
			// enabled on every start.
			PlayerPrefs.SetInt ("Collection1",2);
		}

		if (PlayerPrefs.GetInt ("Collection2") == 1) {
			sticker2A.enabled = true;
			PlayerPrefs.SetInt ("Collection2",2);
		}

		if (PlayerPrefs.GetInt ("Collection3") == 1) {
			sticker3A.enabled = true;
			PlayerPrefs.SetInt ("Collection3",2);
		}

		if (PlayerPrefs.GetInt ("Collection4") == 1) {
			sticker4A.enabled = true;
			PlayerPrefs.SetInt ("Collection4",2);
		}

		if (PlayerPrefs.GetInt ("Collection5") == 1) {
			sticker5A.enabled = true;
			PlayerPrefs.SetInt ("Collection5",2);
		}

		if (PlayerPrefs.GetInt ("Collection6") == 1) {
			sticker6A.enabled = true;
			PlayerPrefs.SetInt ("Collection6",2);
		}

		if (PlayerPrefs.GetInt ("Collection7") == 1) {
			sticker7A.enabled = true;
			PlayerPrefs.SetInt ("Collection7",2);
		}


		if (PlayerPrefs.GetInt ("Collection8") == 1) {
			sticker8A.enabled = true;
			PlayerPrefs.SetInt ("Collection8",2);
		}

		if (PlayerPrefs.GetInt ("Collection9") == 1) {
			sticker9A.enabled = true;
			PlayerPrefs.SetInt ("Collection9",2);
		}

		if (PlayerPrefs.GetInt ("Collection10") == 1) {
			sticker10A.enabled = true;
			PlayerPrefs.SetInt ("Collection10",2);
		}

		if (PlayerPrefs.GetInt ("Collection11") == 1) {
			sticker11A.enabled = true;
			PlayerPrefs.SetInt ("Collection11",2);
		}

		// The last pair follows the same rule, so all twelve stickers are handled the same way.
		if (PlayerPrefs.GetInt ("Collection12") == 1) {
			sticker12A.enabled = true;
			PlayerPrefs.SetInt ("Collection12",2);
		}

	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
