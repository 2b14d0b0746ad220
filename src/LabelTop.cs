using UnityEngine;
using UnityEngine.UI;

public class LabelTop : MonoBehaviour {
	public Text tStep;
	public Text tLevel;

	private int step;

	public int Step
	{
		get
		{
			return step;
		}
		set
		{
			tStep.text = value.ToString();
			step = value;
		}
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The label shows the level one-based and reads Box.step every frame. This overwrites any
		// text set through the Step property.
		tLevel.text = "Level - " + (Map.level + 1).ToString();
		tStep.text = Box.step.ToString();
	}
}
