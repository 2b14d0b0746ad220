using UnityEngine;

public class ListLevel : MonoBehaviour {

	public GameObject item;
	public int num;
	public float space;
	// Use this for initialization
	void Start () {
		// Each copy is shifted down by space times its index. For example, with space 50 the third
		// item (i = 2) is moved 100 units down.
		for (int i = 0; i < num; i++) {
			GameObject go = Instantiate(item, transform, false);
			go.name = (i + 1).ToString();
			go.transform.position += new Vector3(0, -space * i, 0);
			Debug.Log(go.transform.position);
			go.SetActive(true);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
