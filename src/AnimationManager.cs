using UnityEngine;

/// <summary>
/// Car animations of the kitchen: each sets its integer on the "CarsFBX" Animator and plays the
/// matching SoundManager clip.
/// </summary>
public class AnimationManager : MonoBehaviour
{
	private Animator cars;
	private SoundManager sound;
	private AudioSource source;

	void Start()
	{
		cars = GameObject.Find("CarsFBX").GetComponent<Animator>();
		sound = GameObject.Find("Instance").GetComponent<SoundManager>();
		source = GetComponent<AudioSource>();
	}

	public void Feed()
	{
		Play("Feed", sound.feed);
	}

	public void FeedExit()
	{
		Play("FeedExit", null);
	}

	public void FoodFull()
	{
		Play("FoodFull", sound.foodFull);
	}

	public void Rot()
	{
		Play("Rot", sound.rot);
	}

	// Une seule animation à la fois
	private void Play(string animation, AudioClip clip)
	{
		cars.SetInteger("Feed", 0);
		cars.SetInteger("FeedExit", 0);
		cars.SetInteger("FoodFull", 0);
		cars.SetInteger("Rot", 0);
		cars.SetInteger(animation, 1);
		if (clip != null)
		{
			source.clip = clip;
			source.Play();
		}
	}
}
