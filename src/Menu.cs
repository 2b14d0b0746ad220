/*
 * Reverses the top and bottom menu position tweens by swapping their from and to values and
 * replays both with no delay, so each menu slides back along its path.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
	public TweenPosition topMenu;
	public TweenPosition botMenu;
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Unload()
	{
		Debug.Log("ok");
		Vector3 tmp = topMenu.from;
		topMenu.from = topMenu.to;
		topMenu.to = tmp;
		topMenu.ResetToBeginning();
		topMenu.enabled = true;
		topMenu.duration = 1;
		topMenu.delay = 0;
		tmp = botMenu.@from;
		botMenu.@from = botMenu.to;
		botMenu.to = tmp;
		botMenu.ResetToBeginning();
		botMenu.enabled = true;
		botMenu.delay = 0;

	}
}
