/// <summary>
/// The event that a DataEventHandlerFunction receives from the platform plug-ins.
/// </summary>
public class CEvent
{
}
