
/// <summary>
/// Declares an XmlNodeData subclass with no members of its own.
/// </summary>
public class CommaClass : XmlNodeData
{
    public CommaClass()
    {

    }
}
