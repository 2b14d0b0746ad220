/*
 * Drives the player block, turning mouse drags into 90-degree rolls animated as an arc about its
 * bottom edge. Update, only on the selected box, turns a drag into a direction, captures the end
 * rotation with SimulateRoll and EndSimulateRoll, picks radius and defaultAngle for the pivot, and
 * sets isRotate. FixedUpdate moves the block along the arc; when the roll ends, CheckOutOfSpace
 * raycasts down to trigger the Cell below, tip the block over an edge, or drop it with FallHole.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Box : MonoBehaviour
{
    /// <summary>
    /// True when the block's up axis ended horizontal after the last input roll; CheckOutOfSpace
    /// then casts two rays, and cells receive it. Always false for square blocks.
    /// </summary>
    private bool isLie;

    private Rigidbody rig;

    [Tooltip("Chu vi đường tron tạo bởi box"), SerializeField]
    private float radius;

    public float rotationPeriod = 0.02f;

    public float speed = 30f;
    private float defaultAngle = 0.7853982f;
    public bool isRotate;

    private float directionX;
    private float directionZ;

    private Vector3 startPos;

    private Quaternion fromRotation;
    private Quaternion toRotation;

    private float rotationTime;

    /// <summary>
    /// Static, so one counter is shared by every Box; each Start resets it, so a newly spawned box
    /// restarts the count.
    /// </summary>
    public static int step = 0;
    private float alpha;

    private BoxCollider box;

    private TweenPosition tweenPos;
    public bool bSquare;
    public bool isStop;
    public bool isSelected;

    private Color defaultColor;

    private Map map;

    protected virtual void Start()
    {
        step = 0;
        rig = GetComponent<Rigidbody>();
        tweenPos = GetComponent<TweenPosition>();
        isRotate = false;
        box = GetComponent<BoxCollider>();

        // Tính alpha
        alpha = Mathf.Atan(transform.localScale.x / (transform.localScale.x + transform.localScale.y));
        defaultAngle = Mathf.Atan(transform.localScale.y / 2f / (transform.localScale.x / 2f));

        if (bSquare)
        {
            var bScale = transform.localScale;
            bScale.y = bScale.x;
            transform.localScale = bScale;
        }

        defaultColor = gameObject.GetComponent<MeshRenderer>().materials[0].color;
        map = FindObjectOfType<Map>();
        if (isSelected)
        {
            StartCoroutine(ChangeColor());
        }
    }

    /// <summary>
    /// Drag counters: each held frame adds ±1 on its dominant mouse axis, and reaching ±3 yields
    /// one step; e.g. three rightward frames give x = 1, 2, 3, then mouseX = 1 and both reset.
    /// </summary>
    private float x, y;
    protected void Update()
    {

        if (Input.GetMouseButton(0))
        {
            // Presses in the bottom seventh of the screen, e.g. below 200 px on a 1400 px tall
            // screen, are ignored before the counters are touched.
            if (Input.mousePosition.y / Screen.height < 1/7f)
            {
                return;
            }
        }

        if (!isSelected)
            return;
        float mouseX = 0;
        float mouseZ = 0;
        if (Input.GetMouseButton(0))
        {
            if (Mathf.Abs(Input.GetAxis("Mouse X")) > Mathf.Abs(Input.GetAxis("Mouse Y")))
            {
                x += Mathf.Sign(Input.GetAxis("Mouse X"));
                if (x >= 3 || x <= -3)
                {
                    mouseX = Mathf.Sign(x);
                    x = 0;
                    y = 0;
                }
            }

            if (Mathf.Abs(Input.GetAxis("Mouse X")) < Mathf.Abs(Input.GetAxis("Mouse Y")))
            {
                y += Mathf.Sign(Input.GetAxis("Mouse Y"));
                if (y >= 3 || y <= -3)
                {
                    mouseZ = Mathf.Sign(y);
                    y = 0;
                    x = 0;
                }
            }
        }
        else
        {
            x = y = 0;
        }


        if (mouseX != 0 || mouseZ != 0)
        {
            if (!isRotate && !isStop)
            {
                step++;
                var oldUp = transform.up;
                // Mouse right (mouseX 1) gives directionX -1: SimulateRoll turns -90 degrees about
                // world z, and FixedUpdate moves the block toward +x.
                directionX = -mouseX;
                directionZ = mouseZ;
                SimulateRoll();
                var newUp = transform.up;
                EndSimulateRoll();
                // Kiểm tra để tính lại chu vi đường tròn
                if (newUp == oldUp)
                {
                    // Reset lại trạng thái ban đầu
                    alpha = defaultAngle = 0.7853982f;
                    radius = Mathf.Sqrt(Mathf.Pow(transform.localScale.x / 2f, 2) +
                                        Mathf.Pow(transform.localScale.x / 2f, 2));
                }
                else
                {
                    // Rounded, so float drift cannot read a standing box as lying; after a 90
                    // degree turn y is close to 0 or to plus or minus 1.
                    if (Mathf.RoundToInt(newUp.y) == 0)
                    {
                        defaultAngle = Mathf.Atan(transform.localScale.y / transform.localScale.x);
                    }
                    else
                    {
                        // A lying block stands up instead, starting at Atan(0.5) ≈ 0.464 rad for
                        // the same scale.
                        defaultAngle = Mathf.Atan(transform.localScale.x / transform.localScale.y);
                    }

                    radius = Mathf.Sqrt(Mathf.Pow(transform.localScale.x / 2f, 2) +
                                        Mathf.Pow(transform.localScale.y / 2f, 2));
                }

                if (Mathf.RoundToInt(newUp.y) == 0)
                {
                    Debug.Log("Lie");
                    isLie = true;
                }
                else
                {
                    Debug.Log("Not Lie");

                    isLie = false;
                }


                if (bSquare)
                {
                    isLie = false;
                }

                rotationTime = 0;
                isRotate = true;
            }
        }
    }

    private void SimulateRoll()
    {
        startPos = transform.position;
        fromRotation = transform.rotation;
        transform.Rotate(directionZ * 90, 0, directionX * 90, Space.World);
        toRotation = transform.rotation;
    }

    private void EndSimulateRoll()
    {
        transform.rotation = fromRotation;
    }

    public void OnFinishMove()
    {
        isSelected = true;
        StartCoroutine(ChangeColor());
        SoundManager.playOneShot(SoundManager.Instance.fallfirst);
    }

    /// <summary>
    /// The center sits radius·cos a across and radius·sin a up from the pivot, with a =
    /// defaultAngle + curAngle, so the offsets are differences from the start angle. A quarter turn
    /// moves a unit cube (π/4, 0.707) 1 across and 0 up, and a standing 1×2 block (1.107, 1.118)
    /// 1.5 across and 0.5 down.
    /// </summary>
    private void FixedUpdate()
    {
        if (isRotate)
        {
            rotationTime += Time.fixedDeltaTime;
            // Mathf.Lerp clamps to [0, 1], so t becomes exactly 1 once the period has elapsed,
            // which the t == 1 test relies on.
            float t = Mathf.Lerp(0, 1, rotationTime / rotationPeriod);
            float curAngle = Mathf.Lerp(0f, Mathf.PI / 2f, t);
            float xPos = -directionX * radius * (Mathf.Cos(defaultAngle) - Mathf.Cos(defaultAngle + curAngle));
            float yPos = radius * (Mathf.Sin(defaultAngle + curAngle) - Mathf.Sin(defaultAngle));
            float zPos = directionZ * radius * (Mathf.Cos(defaultAngle) - Mathf.Cos(defaultAngle + curAngle));
            transform.position = new Vector3(startPos.x + xPos, startPos.y + yPos, startPos.z + zPos);
            transform.rotation = Quaternion.Lerp(fromRotation, toRotation, t);

            // isRotate is cleared first so RollAtCenter can start a follow-up tip; the return then
            // keeps the direction and timer it set.
            if (t == 1)
            {
                isRotate = false;
                if (CheckOutOfSpace())
                    return;
                SoundManager.playOneShot(SoundManager.Instance.move);

                directionX = 0;
                directionZ = 0;
                rotationTime = 0;
            }
        }
    }

    /// <summary>
    /// Kiếm tra nếu Box di chuyển đến ô không kề muốn di chuyển thì box tự rơi xuống
    /// </summary>
    private bool CheckOutOfSpace()
    {
        if (isLie)
        {
            // A lying block's up is a unit vector along its long axis, so the rays start half a
            // unit each side of the center: up (1, 0, 0) at (3, y, 2) gives x 2.5 and 3.5.
            startPoint1 = new Vector3(transform.position.x - Mathf.Abs(transform.up.x / 2), transform.position.y,
                transform.position.z - Mathf.Abs(transform.up.z / 2));
            startPoint2 = new Vector3(transform.position.x + Mathf.Abs(transform.up.x / 2), transform.position.y,
                transform.position.z + Mathf.Abs(transform.up.z / 2));
            bCheck1 = Physics.Raycast(startPoint1, -Vector3.up, out hit1, 10);
            bCheck2 = Physics.Raycast(startPoint2, -Vector3.up, out hit2, 10);
            if (bCheck1 && bCheck2)
            {
                // Both hits must be Cells, or nothing is triggered.
                if (hit1.collider.GetComponent<Cell>() == null || hit2.collider.GetComponent<Cell>() == null)
                {
                    return false;
                }

                hit1.collider.GetComponent<Cell>().TriggerWithBox(isLie, this);
                hit2.collider.GetComponent<Cell>().TriggerWithBox(isLie, this);
            }
            else if (bCheck1 != bCheck2)
            {
                RollAtCenter();
                return true;
            }
            else
            {
                FallHole();
            }
        }
        else
        {
            RaycastHit hit;
            if (Physics.Raycast(transform.position, -Vector3.up, out hit, 10))
            {
                if (hit.collider.GetComponent<Cell>() == null)
                {
                    return false;
                }

                hit.collider.GetComponent<Cell>().TriggerWithBox(isLie, this);
            }
            else
            {
                FallHole();

                Debug.Log("falling");
            }
        }

        return false;
    }

    public void SetWin()
    {
        FallHole();
    }

    bool bCheck1;
    bool bCheck2;
    RaycastHit hit1;
    RaycastHit hit2;

    /// <summary>
    /// The block drops 100 units and is destroyed a second later, but the map reload and menu
    /// unload happen at once; clearing isSelected stops input meanwhile.
    /// </summary>
    public void FallHole()
    {
        tweenPos.from = transform.position;
        tweenPos.to = (tweenPos.from) + new Vector3(0, -100, 0);
        tweenPos.delay = 0;
        tweenPos.ResetToBeginning();
        tweenPos.enabled = true;

        Destroy(gameObject, 1);
        map.UnLoad();
        map.Reload();
        FindObjectOfType<Menu>().Unload();
        isSelected = false;
        SoundManager.playOneShot(SoundManager.Instance.fall);
    }


    /// <summary>
    /// Unlike Mathf.Sign, which returns 1 for 0, this returns 0, so an axis with no offset adds no
    /// roll.
    /// </summary>
    private float Sign(float number)
    {
        return number < 0 ? -1 : (number > 0 ? 1 : 0);
    }

    private Vector3 startPoint1;
    private Vector3 startPoint2;

    /// <summary>
    /// Tips toward the unsupported end: with up (1, 0, 0) and the first ray missing, newPoint is
    /// (-1, 0, 0), so directionX is 1 and the block moves toward -x.
    /// </summary>
    private void RollAtCenter()
    {
        Debug.Log(directionX + "-" + directionZ);

        Vector3 newPoint;
        if (!bCheck1)
            newPoint = startPoint1 - startPoint2;
        else
            newPoint = startPoint2 - startPoint1;
        Debug.Log(newPoint);

        directionZ = Sign(newPoint.z);
        directionX = -Sign(newPoint.x);

        Debug.Log(directionX + "-" + directionZ);

        SimulateRoll();
        EndSimulateRoll();

        // Angle π/2 puts the pivot straight below the center at half the width, so a unit-wide
        // block ends 0.5 across and 0.5 lower.
        defaultAngle = Mathf.PI / 2f;

        radius = transform.localScale.x / 2;

        rotationTime = 0;
        isRotate = true;
    }

    public void SetPosBox(GameObject go1, GameObject go2)
    {
        gameObject.transform.localPosition = (go1.transform.localPosition + go2.transform.localPosition) / 2f;

        if (go1.transform.localPosition.z != go2.transform.localPosition.z)
        {
            Vector3 newAngle = gameObject.transform.eulerAngles;
            newAngle.x = 90;
            gameObject.transform.eulerAngles = newAngle;
        }
        else
        {
            Vector3 newAngle = gameObject.transform.localRotation.eulerAngles;
            newAngle.z = 90;
            gameObject.transform.eulerAngles = newAngle;
        }
    }

    public IEnumerator ChangeColor()
    {
        for (int i = 0; i < 3; i++)
        {
            gameObject.GetComponent<MeshRenderer>().materials[0].color = Color.green;
            yield return new WaitForSeconds(0.02f);
            gameObject.GetComponent<MeshRenderer>().materials[0].color = defaultColor;
            yield return new WaitForSeconds(0.02f);
        }

        gameObject.GetComponent<MeshRenderer>().materials[0].color = defaultColor;
    }
}
