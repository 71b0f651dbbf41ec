/// <summary>
/// The shared match state of game under another name; it adds nothing.
/// </summary>
public class game2 : game {
}
