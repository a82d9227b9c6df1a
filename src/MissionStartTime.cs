
/// <summary>
/// Declares an XmlNodeData subclass that adds nothing beyond its base.
/// </summary>
public class MissionStartTime : XmlNodeData
{
    public MissionStartTime()
    {

    }
}
