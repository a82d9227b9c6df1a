namespace LongCard
{
	/// <summary>
	/// Meld kinds carried in MsgCardData.wik, the same bits as GameAlgorithm.WIK.
	/// </summary>
	public enum ActionType
	{
		ACTION_MSK_LEFT_EAT = 0x0001,
		ACTION_MSK_MID_EAT = 0x0002,
		ACTION_MSK_RIGHT_EAT = 0x0004,
		ACTION_BU_BAR = 0x0008,
		ACTION_TOUCH = 0x0010,
		ACTION_BAR = 0x0020,
		ACTION_Z = 0x0100,
		ACTION_F = 0x0200,
	}

	/// <summary>
	/// MsgCardData.barkind of a concealed kong, the same value as GameAlgorithm.BARKIND.BAR_AN_SHU_GANG.
	/// </summary>
	public enum BarKind
	{
		BARKIND_BANBAR = 2,
	}

	/// <summary>
	/// MsgCardData.tarid of a San Zhi Jian meld: the number of cards shown, or 4 for the kong.
	/// </summary>
	public enum ZJF
	{
		ZJF_PENG = 2,
		ZJF_BAR = 4,
	}

	/// <summary>
	/// MsgCardData.tarid of a Si Xi Feng meld, as in ZJF.
	/// </summary>
	public enum SXF
	{
		SXF_PENG = 2,
		SXF_BAR = 4,
	}

	/// <summary>
	/// The card that stands in for the wild (hui) card on screen; 55 as in LongCardUserCardGroup.
	/// </summary>
	public enum CardIndex
	{
		MJ_T_ZHONG = 0x37,
	}

	/// <summary>
	/// Rule bits of MsgMahJongPrivateRoom.special_kind, the same bits ShareModule tests.
	/// </summary>
	public enum SpecialKindMask
	{
		SPK_HZ_DAI_X = 0x00000400,
		SPKM_CARD_COST = 0x00002000,
		SPK_DZJB = 0x00800000,
	}

	public enum CardSort
	{
		NORMAL = 0,
	}

	public enum LongCardOutCardType
	{
		LOCD_ZQ = 1,
		LOCD_JB = 2,
	}

	/// <summary>
	/// Room states the effects switch on; constants so they can be case labels of a TMahJongState.
	/// </summary>
	public static class LongCardWorkState
	{
		public const SolnoVia.TMahJongState ES_GAME_SHOW_DOWN = SolnoVia.TMahJongState.TMahJongState_ShowDown;
		public const SolnoVia.TMahJongState ES_GAME_KONG_END = SolnoVia.TMahJongState.STATE_LIUJU_HU;
	}

	public static class MahJongRoleStateConst
	{
		/// <summary>
		/// The new-player flag: removed once the newcomer has been announced.
		/// </summary>
		public const SolnoVia.TMahJongRoleState MahJongRoleStateLookover = SolnoVia.TMahJongRoleState.STATE_NEWROLE;
	}

	public class GameAlgorithm
	{
		/// <summary>
		/// Meld and choice bits, the same as TMahJongASK's.
		/// </summary>
		public enum WIK
		{
			WIK_LEFT = 0x0001,
			WIK_CENTER = 0x0002,
			WIK_RIGHT = 0x0004,
			WIK_KAN = 0x0008,
			WIK_PENG = 0x0010,
			WIK_ZHANG = 0x0020,
			WIK_SAN_ZHI_JIAN = 0x0100,
			WIK_SI_XI_FENG = 0x0200,
			E_WIK_ZUAN = 0x4000,
		}

		public enum BARKIND
		{
			BAR_AN_SHU_GANG = 2,
			BAR_JING_GOU = 3,
			BAR_QIA_DA_JIANG = 4,
		}
	}
}
