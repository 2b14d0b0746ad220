/*
 * Sets up a level button named by its number: it stays clickable only up to one level past saved
 * CUR_LEVEL, and clicking stores the zero-based level in Map.level and loads the play scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Item : MonoBehaviour {
	private Text label;
	private int level;
	private int curlevel = -1;
	// Use this for initialization
	void Start () {
		if (curlevel == -1)
		{
			curlevel = PlayerPrefs.GetInt("CUR_LEVEL");
		}
		label = GetComponentInChildren<Text>();
		level = int.Parse(gameObject.name);
		// A saved CUR_LEVEL of 3 unlocks buttons 1 through 4.
		if(level <=curlevel +1 )
		{
			label.color = Color.blue;
		}
		else
		{
			label.color = Color.black;
			GetComponent<Button>().interactable = false;
		}
		label.text = "Level " + level;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnClick()
	{
		Map.level = level -1;
		SceneManager.LoadSceneAsync("play");
	}
}
