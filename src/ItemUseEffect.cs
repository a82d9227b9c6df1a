
/// <summary>
/// Declares an XmlNodeData subclass that has no fields and no overrides.
/// </summary>
public class ItemUseEffect : XmlNodeData
{
    public ItemUseEffect()
    {

    }
}
