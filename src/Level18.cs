/// <summary>
/// Fills the inherited datas grid for one level with 10 rows of 15 cells, each a DataType pairing
/// an integer code with a Vector2 array or null. The constructor first builds the vector arrays and
/// then places them in the grid row by row, so datas[row, column] follows the order of the braces
/// below. Read as (column, row) into the same grid, each code-5 cell's vector names a neighbour in
/// its own row, while the code-2, code-7 and code-8 cells name pairs of code-5 cells. The start is
/// at row 0, column 2 and the one code-9 cell at row 6, column 1.
/// </summary>
public class Level18 : Level
{
    public Level18()
    {
        // Every cell without vectors gets this same null reference, not an empty array, so reading
        // Length or an element through such a cell would throw a NullReferenceException.
        UnityEngine.Vector2[] zerorot = null;
        // Held by the code-5 cell at row 5, column 7; read as (column, row), (6, 5) is the code-1
        // cell just to its left.
        UnityEngine.Vector2[] purpleplatform1_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(6, 5) };
        // Held by the code-5 cell at row 5, column 8; (9, 5) is the code-1 cell just to its right,
        // mirroring the first purple cell.
        UnityEngine.Vector2[] purpleplatform2_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(9, 5) };
        // Held by the code-5 cell at row 9, column 2; (1, 9) names column 1 of that same row, one
        // step left.
        UnityEngine.Vector2[] onoffswitch1_up_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(1, 9) };
        // Held by the code-5 cell at row 9, column 3; (4, 9) names column 4, one step right.
        UnityEngine.Vector2[] onoffswitch1_down_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(4, 9) };
        // Carried by the code-2 cell at row 0, column 10. Its two vectors, (7, 5) and (8, 5), are
        // exactly the two cells holding the purple arrays, so one cell names both of them.
        UnityEngine.Vector2[] switch_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(7, 5), new UnityEngine.Vector2(8, 5) };
        // One array object goes to two cells, the code-7 cell at row 5, column 10 and the code-8
        // cell at row 9, column 10, so a change to its elements would show through both. Its
        // vectors name the two code-5 cells of row 9.
        UnityEngine.Vector2[] platform_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(2, 9), new UnityEngine.Vector2(3, 9) };
        // The start cell carries a single zero vector, not null. That keeps it distinguishable from
        // plain floor, which has the same code 1.
        UnityEngine.Vector2[] start_rot = new UnityEngine.Vector2[1] { UnityEngine.Vector2.zero };

        // A rectangular C# initializer: outer braces are the first index, so the first brace row
        // is datas[0, *], and every row must list exactly 15 entries or the code does not compile.
        // Moving a cell leaves any vector that names its old (column, row) pointing at a different
        // cell.
        this.datas = new DataType[,]
        {
            { new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, start_rot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(2, switch_rot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot) },
            { new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot) },
            { new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot) },
            { new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot) },
            { new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot) },
            { new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(5, purpleplatform1_rot), new DataType(5, purpleplatform2_rot), new DataType(1, zerorot), new DataType(7, platform_rot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot) },
            { new DataType(1, zerorot), new DataType(9, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot) },
            { new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot) },
            { new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot) },
            { new DataType(0, zerorot), new DataType(1, zerorot), new DataType(5, onoffswitch1_up_rot), new DataType(5, onoffswitch1_down_rot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(8, platform_rot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot) }
        };
    }
}
