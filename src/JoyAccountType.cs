/// <summary>
/// Integer codes for account kinds; no field here uses 2.
/// </summary>
public class JoyAccountType
{
    public static int NONE = 0;

    public static int EXPRESS = 1;

    public static int FACEBOOK = 3;
    public static int GOOGLE = 4;
}
