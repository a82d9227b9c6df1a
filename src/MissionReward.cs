
/// <summary>
/// Declares an XmlNodeData subclass with only an empty constructor.
/// </summary>
public class MissionReward : XmlNodeData
{
    public MissionReward()	
	{
	}
}
