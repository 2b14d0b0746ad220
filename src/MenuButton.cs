/*
 * Handles menu-bar buttons: the menu button opens the level menu, or toggles it opposite to the
 * Box's isSelected flag when a Box exists, while the others reload play, toggle sound, quit or
 * show a rating prompt.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class MenuButton : MonoBehaviour {

	public GameObject levelMenu;
	Box box;

	// Use this for initialization
	void Start () {
		box = FindObjectOfType<Box>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void OnClickMenu()
	{
		// Box is looked up once in Start, so this stays null in scenes without one.
		if(box == null)
		{
			levelMenu.SetActive(true);
			return;
		}
		if(box.isSelected)
		{
			box.isSelected = false;
			levelMenu.SetActive(true);
		}	
		else
		{
			box.isSelected = true;
			levelMenu.SetActive(false);
		}
	}

	public void OnReload()
	{
		SceneManager.LoadSceneAsync("play");
	}

	public void OnSound()
	{
		FindObjectOfType<Sound>().OnClick();
	}

	public void OnBack()
	{
		Application.Quit();
	}

	public void OnRate()
	{
		UniRate.Instance.ShowPrompt();
	}


}
