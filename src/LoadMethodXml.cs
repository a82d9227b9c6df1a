/// <summary>
/// Exposes a static array of three load method indices, 1 to 3.
/// </summary>
public class LoadMethodXml
{
    public LoadMethodXml()
    {
    }


    public static int[] LoadMethodIndex = { 1, 2, 3 };
}
