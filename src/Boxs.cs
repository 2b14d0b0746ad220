/*
 * Owns the player block or blocks in currentBox: one rectangular box, or two square halves with
 * the switch button shown. Each Load method destroys the previous boxes first; LoadRectBox drops
 * the new box in from 100 units above, LoadSquareBox selects only the first half, and SwitchBox
 * moves selection between halves. Update merges the halves back into one lying rectangular box
 * once they are adjacent and the box at moveBox is not rolling.
 */
using UnityEngine;

public class Boxs : MonoBehaviour
{
    public GameObject rectBox;
    public GameObject squareBox;

    public GameObject[] currentBox;
    /// <summary>
    /// Index of the box whose roll Update waits on before testing a merge; nothing here changes it.
    /// </summary>
    public int moveBox;

    public GameObject buttonSwitch;

    void Start()
    {
        buttonSwitch.SetActive(false);
    }

    private int current;

    void Update()
    {
        if (currentBox != null && currentBox.Length >= 2 && currentBox[moveBox] &&
            !currentBox[moveBox].GetComponent<Box>().isRotate)
        {
            Vector3 pos1 = currentBox[0].transform.localPosition;
            Vector3 pos2 = currentBox[1].transform.localPosition;

            // Adjacent halves pass and diagonal ones do not: with width 1, a center distance of
            // 1.0 is within 1.005, but 1.414 is not.
            if ((pos2 - pos1).magnitude <= currentBox[0].transform.localScale.x + 0.005f)
            {
                DestroyAllBox();
                LoadRectBoxFixed((pos1 + pos2) / 2f);
                Vector3 newAngle = currentBox[0].transform.eulerAngles;

                // The new box is laid along the axis on which the halves were apart: z 90 when
                // apart along x, x 90 when apart along z.
                if (Mathf.Abs(pos1.x - pos2.x) > Mathf.Abs(pos1.z - pos2.z))
                {
                    Debug.Log("A");
                    newAngle.z = 90;
                }
                else
                {
                    Debug.Log("B");
                    newAngle.x = 90;
                }

                currentBox[0].transform.eulerAngles = newAngle;
            }
        }
    }

    public void LoadRectBox(Vector3 pos)
    {
        DestroyAllBox();
        currentBox = new GameObject[1];
        currentBox[0] = Instantiate(rectBox, transform, false);
        var tweenPos = currentBox[0].GetComponent<TweenPosition>();
        // The drop starts 100 above the given point but lands at the prefab's own local height;
        // e.g. pos (2, 0.3, -1) with prefab y 1 runs from (2, 100.3, -1) to (2, 1, -1).
        tweenPos.from = pos + new Vector3(0, 100, 0);
        pos.y = currentBox[0].transform.localPosition.y;
        tweenPos.to = pos;
        tweenPos.delay = 1;
        tweenPos.ResetToBeginning();
        currentBox[0].SetActive(true);
        tweenPos.enabled = true;
    }

    public void LoadRectBoxFixed(Vector3 pos)
    {
        DestroyAllBox();
        currentBox = new GameObject[1];
        currentBox[0] = Instantiate(rectBox, transform, false);
        currentBox[0].transform.localPosition = pos;
        currentBox[0].SetActive(true);
        buttonSwitch.SetActive(false);
    }

    public void LoadSquareBox(Vector3 pos1, Vector3 pos2)
    {
        DestroyAllBox();
        currentBox = new GameObject[2];
        currentBox[0] = Instantiate(squareBox, transform, false);
        pos1.y = currentBox[0].transform.localPosition.y;
        currentBox[0].transform.localPosition = pos1;
        currentBox[0].SetActive(true);

        currentBox[1] = Instantiate(squareBox, transform, false);
        pos2.y = currentBox[1].transform.localPosition.y;
        currentBox[1].transform.localPosition = pos2;
        currentBox[1].SetActive(true);

        currentBox[1].GetComponent<Box>().isSelected = false;


        buttonSwitch.SetActive(true);
        current = 0;
    }

    public void SwitchBox()
    {
        if (current == 0)
        {
            // The square prefab must carry a BoxSquare component, or this line throws.
            currentBox[0].GetComponent<BoxSquare>().isSelected = false;
            currentBox[1].GetComponent<BoxSquare>().isSelected = true;
            StartCoroutine(currentBox[1].GetComponent<BoxSquare>().ChangeColor());
            current = 1;
        }
        else
        {
            currentBox[0].GetComponent<BoxSquare>().isSelected = true;
            currentBox[1].GetComponent<BoxSquare>().isSelected = false;
            StartCoroutine(currentBox[0].GetComponent<BoxSquare>().ChangeColor());
            current = 0;
        }
    }

    public void DestroyAllBox()
    {
        if (currentBox == null)
            return;
        foreach (var box in currentBox)
        {
            Destroy(box);
        }
    }
}
