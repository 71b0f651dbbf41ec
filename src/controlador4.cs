/// <summary>
/// The player controller under another name; it adds nothing.
/// </summary>
public class controlador4 : controlador {
}
