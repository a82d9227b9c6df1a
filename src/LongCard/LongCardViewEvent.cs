namespace LongCard
{
	/// <summary>
	/// Names of the view notifications the states send; ToString gives the notification name.
	/// </summary>
	public class LongCardViewEvent
	{
		public enum LEnumLongCardViewEvent
		{
			MJ_BD_SS,
			MJ_FG_ET,
			MJ_LE_GE,
			MJ_MD_ET,
			MJ_RF_MN,
			MJ_RF_ST,
			MJ_RH_FR,
			MJ_RT_HC,
			MJ_SS_HD,
			MJ_ST_TO,
		}
	}
}
