///<summary>
///UI的MessageName.
///</summary>
///
public class UIMessageName
{
    /// <summary>
    /// Each constant's value equals its own name, so message strings match the identifiers.
    /// </summary>
    public const string OnHover = "OnHover";

    public const string OnPress = "OnPress";

    public const string OnClick = "OnClick";

    public const string OnLongPress = "OnLongPress";

}
