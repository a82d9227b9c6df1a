
/// <summary>
/// Declares an XmlNodeData subclass that adds no members and overrides nothing.
/// </summary>
public class AchCondition : XmlNodeData
{
    public AchCondition()
    {

    }
}
