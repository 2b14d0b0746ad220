using UnityEngine;
using UnityEngine.UI;

public class SwitchBox : MonoBehaviour {
	private Image image;
	private float fcolor;
	// Use this for initialization
	void Start () {
		image = this.GetComponent<Image> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Frame-rate dependent: wraps at 1, so each fade takes about 100 frames.
		fcolor = (fcolor + 0.01f) % 1;
		Color newc = image.color;
		newc.a = fcolor;
		image.color = newc;
	}

	void OnClick() {

	}
}
