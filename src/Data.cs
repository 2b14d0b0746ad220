/*
 * Holds the built-in level layouts as grids of DataType entries and hands one grid out by 1-based
 * level number. Each Level subclass fills datas in its constructor with rows of tile entries,
 * where every entry pairs a type code with an optional array of related grid coordinates. Each
 * Data instance builds its levels in its constructor, and GetLevel returns the stored grid itself,
 * not a copy. Gizmo is an editor helper that draws a wire sphere at its object's position.
 */
using System.Collections;
using UnityEngine;

public class Data
{
    /// <summary>
    /// Untyped list of Level objects in level order; GetLevel casts each back, so anything else
    /// stored here would fail the cast.
    /// </summary>
    ArrayList list;

    /// <summary>
    /// Levels are added in order, so the level numbered n sits at index n - 1.
    /// </summary>
    public Data()
    {
        list = new ArrayList();
        list.Add(new Level1());
        list.Add(new Level2());
        list.Add(new Level3());
        list.Add(new Level4());
        list.Add(new Level5());
        list.Add(new Level6());
        list.Add(new Level7());
        list.Add(new Level8());
        list.Add(new Level9());
        list.Add(new Level10());
        list.Add(new Level11());
        list.Add(new Level12());
        list.Add(new Level13());
        list.Add(new Level14());
        list.Add(new Level15());
        list.Add(new Level16());
        list.Add(new Level17());
        list.Add(new Level18());
        list.Add(new Level19());
        list.Add(new Level20());
        list.Add(new Level21());
        list.Add(new Level22());
        list.Add(new Level23());
    }

    /// <summary>
    /// Level numbers start at 1: GetLevel(1) reads index 0. Zero, negative or too-large numbers
    /// make the ArrayList indexer throw ArgumentOutOfRangeException. Callers share the returned
    /// array, so changes to its entries persist for later calls.
    /// </summary>
    public DataType[,] GetLevel(int level)
    {
        return ((Level) list[level - 1]).datas;
    }
}

/// <summary>
/// Draws a wire sphere of gizmoSize in gizmoColor around the object; OnDrawGizmos runs only for the
/// editor's scene drawing, not in builds.
/// </summary>
public class Gizmo : MonoBehaviour
{
    public float gizmoSize = 0.75f;
    public Color gizmoColor = Color.yellow;

    private void OnDrawGizmos()
    {
        Gizmos.color = gizmoColor;
        Gizmos.DrawWireSphere(transform.position, gizmoSize);
    }
}

/// <summary>
/// Base for layouts; subclasses set datas in their constructors and add no other members.
/// </summary>
public class Level
{
    /// <summary>
    /// Rows of tile entries: the first index is the row and the second the column within it, as the
    /// nested initializers below lay them out.
    /// </summary>
    public DataType[,] datas;
}

/// <summary>
/// A four-row, two-column layout whose only related entry sits at row 2, column 0.
/// </summary>
public class Level0 : Level
{
    public Level0()
    {
        Vector2[] def = null;
        // A single (0, 0) entry; CellNormal.SetInitInfo loads the rectangular box onto a tile
        // whose first related entry has x 0, so this marks the spawn tile when that tile is a
        // CellNormal.
        Vector2[] relatedBox = new Vector2[]
        {
            new Vector2(0, 0)
        };

        // Entries built with def get a null listRelated; CellNormal checks for null, while tiles
        // that index or loop over listRelated need a real array.
        datas = new DataType[,]
        {
            {
                new DataType(1, def),                     new DataType(0, def)
            },

            {
                new DataType(1, def),                     new DataType(0, def)
            },

            {
                new DataType(1, relatedBox),              new DataType(0, def)
            },

            {
                new DataType(1, def),                     new DataType(1, def)
            }
        };
    }
}

/// <summary>
/// A single row of four tiles, with the spawn marker on the first.
/// </summary>
public class Level1 : Level
{
    public Level1()
    {
        Vector2[] def = null;
        Vector2[] relatedCoin = new Vector2[]
        {
            new Vector2(1, 1)
        };

        Vector2[] relatedTrigger = new Vector2[]
        {
            new Vector2(1, 1),
            new Vector2(2, 4)
        };
        Vector2[] relatedBox = new Vector2[]
        {
            new Vector2(0, 0)
        };

        datas = new DataType[,]
        {
            {
                new DataType(1, relatedBox),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(9, def),
            }
        };
    }
}

/// <summary>
/// Two rows of five tiles; the spawn marker is at row 0, column 1 and the only other related entry
/// at row 1, column 4.
/// </summary>
public class Level2Draft : Level
{
    public Level2Draft()
    {
        // Holds one coordinate, (2, 5); coin-style tiles would read it as x 2, y 5 and index
        // Map.mapArr[5, 2], and a CellRote holding it would fly in over 0.5 + 0.7 = 1.2 s.
        Vector2[] relatedTrigger = new Vector2[]
        {
            new Vector2(2, 5)
        };
        Vector2[] relatedBox = new Vector2[]
        {
            new Vector2(0, 0)
        };
        // Named empty but null, so entries built with it have listRelated == null rather than a
        // zero-length array.
        Vector2[] empty = null;

        datas = new DataType[,]
        {
            {
                new DataType(1, empty),
                new DataType(1, relatedBox),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(9, empty),
            },

            {
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, relatedTrigger),
            },

        };
    }
}

/// <summary>
/// Four rows of five tiles.
/// </summary>
public class Level3Draft : Level
{
    public Level3Draft()
    {
        // Two coordinates, (1, 1) and (1, 4), given to the entry at row 1, column 1.
        Vector2[] relatedCoin = new Vector2[]
        {
            new Vector2(1, 1),
            new Vector2(1, 4),
        };

        // Exactly two entries: if the tile given this array is a CellRote, that length makes it
        // start at its own spot instead of the lowered slot at listRelated[0].
        Vector2[] relatedTrigger = new Vector2[]
        {
            new Vector2(1, 1),
            new Vector2(4, 1),
        };
        Vector2[] relatedBox = new Vector2[]
        {
            new Vector2(0, 0)
        };
        Vector2[] empty = null;

        datas = new DataType[,]
        {
            {
                new DataType(1, empty),
                new DataType(1, relatedBox),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(9, empty),
            },

            {
                new DataType(0, empty),
                new DataType(1, relatedCoin),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
            },

            {
                new DataType(0, empty),
                new DataType(1, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
            },

            {
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, relatedTrigger),
            },
        };
    }
}

/// <summary>
/// Four rows of five tiles, with related arrays only at row 0 column 1 and row 1 columns 1 and 4.
/// </summary>
public class Level4Draft : Level
{
    public Level4Draft()
    {
        // Four coordinates with x 1 and y 1 to 4; a coin-style tile would visit them in array
        // order, toggling Map.mapArr[1, 1] through mapArr[4, 1].
        Vector2[] relatedCoin = new Vector2[]
        {
            new Vector2(1, 1),
            new Vector2(1, 2),
            new Vector2(1, 3),
            new Vector2(1, 4),
        };

        // Two entries again, so a CellRote receiving it would start at its own spot; its fly-in
        // would take 0.5 + (1 + 5) × 0.1 = 1.1 s.
        Vector2[] relatedTrigger = new Vector2[]
        {
            new Vector2(1, 5),
            new Vector2(3, 1),
        };
        Vector2[] relatedBox = new Vector2[]
        {
            new Vector2(0, 0)
        };
        Vector2[] empty = null;

        datas = new DataType[,]
        {
            {
                new DataType(1, empty),
                new DataType(1, relatedBox),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
            },

            {
                new DataType(1, empty),
                new DataType(1, relatedCoin),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, relatedTrigger),
            },

            {
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
            },

            {
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(9, empty),
            },
        };
    }
}

/// <summary>
/// Four rows of six tiles.
/// </summary>
public class Level5Draft : Level
{
    public Level5Draft()
    {
        Vector2[] relatedCoin = new Vector2[]
        {
            new Vector2(1, 1),
            new Vector2(3, 4),
        };

        // One array instance shared by three entries (row 0 column 0, row 1 column 0, row 3 column
        // 4), so changing it through any entry changes it for all three. Its four entries mean a
        // CellRote holding it would start at the lowered slot for (1, 2).
        Vector2[] relatedTrigger = new Vector2[]
        {
            new Vector2(1, 2),
            new Vector2(2, 5),
            new Vector2(4, 6),
            new Vector2(1, 7)
        };
        Vector2[] relatedBox = new Vector2[]
        {
            new Vector2(0, 0)
        };
        Vector2[] empty = null;

        datas = new DataType[,]
        {
            {
                new DataType(1, relatedTrigger),
                new DataType(1, relatedBox),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(9, empty),
            },

            {
                new DataType(0, relatedTrigger),
                new DataType(1, relatedCoin),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
            },

            {
                new DataType(0, empty),
                new DataType(1, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(1, empty),
                new DataType(0, empty),
            },

            {
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(1, relatedTrigger),
                new DataType(0, empty),
            },
        };
    }
}

/// <summary>
/// Four rows of six tiles with two separate single-entry arrays.
/// </summary>
public class Level6Draft : Level
{
    public Level6Draft()
    {
        // Given to row 1, column 0; with one entry, a CellRote holding it starts lowered at (1, 1)
        // with a 0.5 + 0.2 = 0.7 s fly-in.
        Vector2[] relatedTrigger1 = new Vector2[]
        {
            new Vector2(1, 1),
        };
        // Given to row 3, column 5; the same rule gives a 0.5 + 0.8 = 1.3 s fly-in at (3, 5).
        Vector2[] relatedTrigger2 = new Vector2[]
        {
            new Vector2(3, 5),
        };
        Vector2[] relatedBox = new Vector2[]
        {
            new Vector2(0, 0)
        };
        Vector2[] empty = null;

        datas = new DataType[,]
        {
            {
                new DataType(1, empty),
                new DataType(1, relatedBox),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(9, empty),
            },

            {
                new DataType(0, relatedTrigger1),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
            },

            {
                new DataType(0, empty),
                new DataType(1, empty),
                new DataType(0, empty),
                new DataType(1, empty),
                new DataType(0, empty),
                new DataType(0, empty),
            },

            {
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, relatedTrigger2),
            },
        };
    }
}

/// <summary>
/// Four rows of seven tiles; the spawn marker is at the end of row 0, column 6.
/// </summary>
public class Level7Draft : Level
{
    public Level7Draft()
    {
        // Five coordinates with x 1 and y 1 to 5, shared by row 0 column 0 and row 1 column 0.
        Vector2[] relatedTrigger1 = new Vector2[]
        {
            new Vector2(1, 1),
            new Vector2(1, 2),
            new Vector2(1, 3),
            new Vector2(1, 4),
            new Vector2(1, 5),
        };
        // Given to row 2, column 0.
        Vector2[] relatedTrigger2 = new Vector2[]
        {
            new Vector2(2, 3),
        };
        Vector2[] relatedBox = new Vector2[]
        {
            new Vector2(0, 0)
        };
        Vector2[] empty = null;

        datas = new DataType[,]
        {
            {
                new DataType(1, relatedTrigger1),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, relatedBox),
            },

            {
                new DataType(0, relatedTrigger1),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
            },

            {
                new DataType(0, relatedTrigger2),
                new DataType(1, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
            },

            {
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(0, empty),
                new DataType(1, empty),
            },
        };
    }
}

/// <summary>
/// Four rows of five tiles, with one related array besides the spawn marker, at row 1, column 0.
/// </summary>
public class Level8Draft : Level
{
    public Level8Draft()
    {
        // Four coordinates; listRelated[0] is (1, 1), the only one a CellRote reads for its
        // position.
        Vector2[] relatedTrigger = new Vector2[]
        {
            new Vector2(1, 1),
            new Vector2(5, 1),
            new Vector2(1, 3),
            new Vector2(1, 5),
        };
        Vector2[] relatedBox = new Vector2[]
        {
            new Vector2(0, 0)
        };
        Vector2[] empty = null;

        datas = new DataType[,]
        {
            {
                new DataType(1, empty),
                new DataType(1, relatedBox),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(9, empty),
            },

            {
                new DataType(1, relatedTrigger),
                new DataType(0, empty),
                new DataType(1, empty),
                new DataType(0, empty),
                new DataType(0, empty),
            },

            {
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
            },

            {
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
            },
        };
    }
}

/// <summary>
/// Four rows of five tiles; row 1 alternates entries coded 2, which share relatedCoin, with entries
/// coded 0.
/// </summary>
public class Level9Draft : Level
{
    public Level9Draft()
    {
        // Three coordinates, (2, 1), (4, 1) and (3, 2), shared by row 1 columns 0, 2 and 4; a
        // coin-style tile would index Map.mapArr[1, 2], [1, 4] and [2, 3].
        Vector2[] relatedCoin = new Vector2[]
        {
            new Vector2(2, 1),
            new Vector2(4, 1),
            new Vector2(3, 2),
        };
        // Single-entry arrays for row 3, columns 3 and 1; their coordinates (3, 3) and (1, 3)
        // equal the column and row of the entries holding them.
        Vector2[] relatedTrigger1 = new Vector2[]
        {
            new Vector2(3, 3),
        };
        Vector2[] relatedTrigger2 = new Vector2[]
        {
            new Vector2(1, 3),
        };
        Vector2[] relatedBox = new Vector2[]
        {
            new Vector2(0, 0)
        };
        Vector2[] empty = null;

        datas = new DataType[,]
        {
            {
                new DataType(1, empty),
                new DataType(1, relatedBox),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(9, empty),
            },

            {
                new DataType(2, relatedCoin),
                new DataType(0, empty),
                new DataType(2, relatedCoin),
                new DataType(0, empty),
                new DataType(2, relatedCoin),
            },

            {
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
                new DataType(1, empty),
            },

            {
                new DataType(0, empty),
                new DataType(0, relatedTrigger2),
                new DataType(0, empty),
                new DataType(0, relatedTrigger1),
                new DataType(0, empty),
            },
        };
    }
}

/// <summary>
/// Five rows of fifteen tiles; the spawn marker is at row 1, column 1.
/// </summary>
public class Level10 : Level
{
    public Level10()
    {
        Vector2[] def = null;
        // Two coordinates, (12, 1) and (2, 1), given to row 1, column 13; a coin-style tile
        // indexes Map.mapArr[1, 12] and then mapArr[1, 2].
        Vector2[] relatedCoin = new Vector2[]
        {
            new Vector2(12, 1),
            new Vector2(2, 1),
        };

        Vector2[] relatedBox = new Vector2[]
        {
            new Vector2(0, 0)
        };

        // Rows 3 and 4 have nonzero codes only in the middle columns 6 to 8.
        datas = new DataType[,]
        {
            {
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(1, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
            },

            {
                new DataType(1, def),
                new DataType(1, relatedBox),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(1, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(3, relatedCoin),
                new DataType(1, def),
            },

            {
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
            },

            {
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(1, def),
                new DataType(9, def),
                new DataType(1, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
            },

            {
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(1, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
                new DataType(0, def),
            }

        };
    }
}
