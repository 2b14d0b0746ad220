/// <summary>
/// Fills the inherited datas grid with 10 rows of 10 DataType cells, and every one of the 100 cells
/// is code 0 with the shared null vector array.
/// </summary>
public class Level23 : Level
{
    public Level23()
    {
        // The one array reference every cell below receives; it is null rather than an empty
        // array, so reading Length through any cell of this grid would throw.
        UnityEngine.Vector2[] zero_rot = null;
        UnityEngine.Vector2[] switch_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(1, 1) };
        UnityEngine.Vector2[] fall_switch_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(1, 1), new UnityEngine.Vector2(2, 4) };
        // A single zero vector, the same layout the other levels give their start cell.
        UnityEngine.Vector2[] start_rot = new UnityEngine.Vector2[1] { UnityEngine.Vector2.zero };

        // Outer braces are rows; all ten inner lists hold ten entries, as the rectangular
        // initializer requires, so any edit to one row has to keep it at ten.
        this.datas = new DataType[,]
        {
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot)},
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) }
        };
    }
}
