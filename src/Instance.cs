/*
 * Keeps a single object alive across scene loads. After each load it re-runs setup on its own
 * DecoAccueil, DecoRoom, Clothes and SoundManager components, chosen by scene build index.
 */
using UnityEngine;

public class Instance : MonoBehaviour
{

    private static Instance instance;

    private DecoAccueil decoAccueil;
    private DecoRoom decoRoom;
    private Clothes clothes;
    private SoundManager sound;

    void Awake()
    {
        decoAccueil = GetComponent<DecoAccueil>();
        decoRoom = GetComponent<DecoRoom>();
        clothes = GetComponent<Clothes>();
        sound = GetComponent<SoundManager>();

        // A later copy destroys its own object, and the first one survives to handle every later
        // load.
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
            return;
        }
        else
        {
            instance = this;
        }
        DontDestroyOnLoad(this.gameObject);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnApplicationQuit()
    {
        instance = null;
    }

	
	void OnLevelWasLoaded (int level) {

        if (level == 0 || level == 1)
        {
            decoAccueil.Awake();
        }

        if (level == 2 || level == 3)
        {
            decoRoom.Awake();
        }

        // Indices 0 and 2 also match an earlier branch, so those loads get both setups.
        if (level == 4 || level == 5 || level == 6 || level == 0 || level == 2)
        {
            clothes.Start();
            sound.Start();

        }
		
	}
}
