/// <summary>
/// The player controller under another name; it adds nothing.
/// </summary>
public class controlador5 : controlador {
}
