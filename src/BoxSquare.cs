/// <summary>
/// Box subtype that Boxs looks up by type when switching square halves.
/// </summary>
public class BoxSquare : Box
{
}
