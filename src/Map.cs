/*
 * Builds the play field: Start fetches a DataType grid from Data, then LoadMap spawns one prefab
 * per typed cell under this transform and hands each to its Cell component. The static level is
 * zero-based and shared with scripts such as Item, while Data.GetLevel receives it plus one.
 * UnLoad replays scale tweens on spawned cells, and Reload reloads the play scene after one
 * second.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public class Map : MonoBehaviour {
	public const int CELL_NONE = 0;
	public const int CELL_NORMAL = 1;
	public const int CELL_COIN = 2;
	public const int CELL_HALF_COIN = 3;
	public const int CELL_X = 4;
	public const int CELL_ROTE = 5;
	public const int CELL_TARGET = 9;

	public const int CELL_GLASS = 6; 
	public const int CELL_COIN_CLOSE = 7;
	public const int CELL_COIN_OPEN = 8;

	public GameObject cell_normal;
	public GameObject cell_with_coin;
	public GameObject cell_with_half_coin;
	public GameObject cell_with_x;
	public GameObject cell_target;
	public GameObject cell_rote;
	public GameObject cell_glass;
	public GameObject cell_coin_close;
	public GameObject cell_coin_open;

	public GameObject info;

	public Boxs boxs;
	public const float EDGE_SIZE = 2;

	/// <summary>
	/// Static, so it keeps its value across scene reloads; -1 makes the Level getter fall back to
	/// CurLevel.
	/// </summary>
	public static int level = -1;
	private static int curLevel = -1;
	private bool loadMap;

	public Vector3 center_vector = new Vector3(5.0f, -43.0f, 15.0f);
	public Vector3 distanceStartPoint = new Vector3(0, 200.0f, 0);

	public int  Level
	{
		get
		{
			if(level == -1)
			{
				level = CurLevel;
			}
			return level;
		}
		set
		{
			// Writes LEVEL only when the value changes, but always updates the field.
			if(level != value)
			{
				PlayerPrefs.SetInt("LEVEL", value);
			}
			level = value;
		}
	}

	public int  CurLevel
	{
		get
		{
			if(curLevel == -1)
			{
				curLevel = PlayerPrefs.GetInt("CUR_LEVEL");
			}
			return curLevel;
		}
		set
		{
			PlayerPrefs.SetInt("CUR_LEVEL", value);
			curLevel = value;
		}
	}

	private Data data;
	public DataType[,] mapArr;
	private GameObject[,] goArr;
	public int n;
	public int m;
	
	public int startX;
	public int startZ;

	// Use this for initialization
	void Start () 
	{	
		data = new Data();
		mapArr = data.GetLevel(Level + 1);
		// Middle column and row by integer division: a 9 by 15 grid gives startX 7 and startZ 4.
		startX = mapArr.GetLength(1) / 2;
		startZ = mapArr.GetLength(0) / 2;
		LoadMap();
		loadMap = true;
		// Compares the zero-based field, so this fires on the 23rd level.
		if(level == 22)
		{
			info.SetActive(true);
		}
	}
	

	private void LoadMap()
	{
		// n counts columns (second dimension) and m rows (first); cells are indexed [z, x] but
		// passed to Cell as (x, z).
		n = mapArr.GetLength(1);
		m =  mapArr.GetLength(0);
		for (int x = 0; x < n; x++)
		{
			for (int z = 0; z < m; z++)
			{
				int i_type = mapArr[z,x].type;
				if(i_type == CELL_NONE)
				{
					continue;
				}
				GameObject cell_go = null;
				switch (i_type) 
				{
					case CELL_NORMAL:
						cell_go = Instantiate(cell_normal);
						break;
					case CELL_COIN:
						cell_go = Instantiate(cell_with_coin);
						break;
					case CELL_HALF_COIN:
						cell_go = Instantiate(cell_with_half_coin);
						break;
					case CELL_X:
						cell_go = Instantiate(cell_with_x);
						break;
					case CELL_TARGET:
						cell_go = Instantiate(cell_target);
						break;
					case CELL_ROTE:
						cell_go = Instantiate(cell_rote);
						break;	
					case CELL_GLASS:
						cell_go = Instantiate(cell_glass);
						break;
				    case CELL_COIN_OPEN:
						cell_go = Instantiate(cell_coin_open);
						break;
					case CELL_COIN_CLOSE:
						cell_go = Instantiate(cell_coin_close);
						break;
					case CELL_NONE:
						continue;
					default:
						break;
				}
				// A code with no case leaves cell_go null, and that cell is skipped without a
				// GameObject.
				if(cell_go == null)
				{
					continue;
				}
				cell_go.SetActive(true);
				cell_go.transform.SetParent(transform, false);

				mapArr[z,x].thisGameObject = cell_go;
			    cell_go.GetComponent<Cell>().SetInitInfo(this, new Vector2(x,z),mapArr[z,x]);
			}
		}
	}
	
	bool oneShot = true;

	public void MoveSound()
	{
		// Plays the clang only on the first call for this Map instance.
		if(oneShot)
		{
			SoundManager.playOneShot(SoundManager.Instance.clang);
		}
		oneShot = false;
	}

	// Update is called once per frame
	void Update () 
	{
	
	}

	public void UnLoad()
	{
		n = mapArr.GetLength(1);
		m =  mapArr.GetLength(0);
		for (int x = 0; x < n; x++)
		{
			for (int z = 0; z < m; z++)
			{
				if(mapArr[z,x] == null || mapArr[z,x].thisGameObject == null )
				{
					continue;
				}
				TweenScale tweenScale = mapArr[z,x].thisGameObject.GetComponent<TweenScale>();
				// Starting from the current scale lets the tween run from wherever the cell is
				// now.
				tweenScale.from = mapArr[z,x].thisGameObject.transform.localScale;
				tweenScale.ResetToBeginning();
				tweenScale.enabled = true;
			}
		}
	}


	public void Reload()
	{
		StartCoroutine(WaitAndReload());
	}
	
	IEnumerator WaitAndReload() 
	{
		// Waits one second before reloading; this runs as a coroutine on this MonoBehaviour.
		yield return new WaitForSeconds(1);
		SceneManager.LoadSceneAsync("play");
	}
	
}
