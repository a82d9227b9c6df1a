/// <summary>
/// Stands in for the iOS native bridge that reads the battery level. No native side is here, so
/// the reading is empty, which the callers show as no battery display.
/// </summary>
public static class GetIdentertyControl
{
	public static string GetBatteryPower()
	{
		return string.Empty;
	}
}
