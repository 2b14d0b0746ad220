using UnityEngine;

public class Sound : MonoBehaviour {
	public GameObject spriteDisable;

	private int status;

	// Use this for initialization
	void Start () {
		// Status 1 means muted. It is flipped here so that OnClick flips it back and reapplies the
		// saved value without changing it.
		status = PlayerPrefs.GetInt("SOUND");
		status ^= 1;
		OnClick();
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void OnClick()
	{
		// Each click toggles between 0 and 1, saves the value and mutes or unmutes both music and
		// effects.
		status ^= 1;
		spriteDisable.SetActive(status == 1);
		PlayerPrefs.SetInt("SOUND", status);
		SoundManager.mutedMusic = status == 1;
		SoundManager.mutedSound = status == 1;
	}
}
