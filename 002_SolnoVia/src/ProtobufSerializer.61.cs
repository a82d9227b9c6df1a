using ProtoBuf;
using ProtoBuf.Meta;
using Message;

namespace SolnoVia
{
    #region ProtobufSerializer
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Overrides the protobuf-net TypeModel hook that reads one object for a given type key.
        /// The key picks the reader, value is passed through to it, and the result comes back boxed
        /// as object. Any key with no case below yields null instead of an exception, so callers
        /// must check for null.
        /// </summary>
        protected internal override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
        {
            // Every key from 0 to 399 has exactly one case, with no gaps and no duplicates. A key
            // below 0 or above 399 falls to the default branch.
            switch (key)
            {
                // Keys 0 to 10 go to helpers whose names match their key numbers. Keep each key
                // paired with the helper of the same number. Swapping two pairs would send a key
                // to another type's reader without any compile error.
                case 0: return _0(value, source);
                case 1: return _1(value, source);
                case 2: return _2(value, source);
                case 3: return _3(value, source);
                case 4: return _4(value, source);
                case 5: return _5(value, source);
                case 6: return _6(value, source);
                case 7: return _7(value, source);
                case 8: return _8(value, source);
                case 9: return _9(value, source);
                case 10: return _10(value, source);
                // Keys 11 to 314 each name their message type directly. The "as" cast gives null
                // when value is not of that exact type or a subclass of it, so a mismatched value
                // reaches Read as null rather than throwing InvalidCastException.
                case 11: return this.Read(value as Message.GangDaList, source);
                case 12: return this.Read(value as Message.ListenList, source);
                // From here to key 314 the type names run in case-insensitive alphabetical order.
                // For example, MsgBlackJackCard comes before MsgBlackjackPlayerInfo, and MsgCards
                // comes before MsgCBJRankInfo. If that order is kept, adding a type in the middle
                // shifts every later key by one. Any key number already stored or agreed with
                // another side would then reach a different reader.
                case 13: return this.Read(value as Message.Msg7DaysReward, source);
                case 14: return this.Read(value as Message.MsgAccountInfo, source);
                case 15: return this.Read(value as Message.MsgAchievementInfo, source);
                case 16: return this.Read(value as Message.MsgAchievementList, source);
                case 17: return this.Read(value as Message.MsgAchievementReward, source);
                case 18: return this.Read(value as Message.MsgActivateIconSet, source);
                case 19: return this.Read(value as Message.MsgActon, source);
                case 20: return this.Read(value as Message.MsgAddItems, source);
                case 21: return this.Read(value as Message.MsgAddPourRes, source);
                case 22: return this.Read(value as Message.MsgAllBetAndOddInfo, source);
                case 23: return this.Read(value as Message.MsgAllJackpots, source);
                case 24: return this.Read(value as Message.MsgAmerce, source);
                case 25: return this.Read(value as Message.MsgApplyGame, source);
                case 26: return this.Read(value as Message.MsgApplyRoomList, source);
                case 27: return this.Read(value as Message.MsgAskforCardsRes, source);
                case 28: return this.Read(value as Message.MsgAwardData, source);
                case 29: return this.Read(value as Message.MsgBaseRoomInfo, source);
                case 30: return this.Read(value as Message.MsgBaseRoomPlayerInfo, source);
                case 31: return this.Read(value as Message.MsgBlackJackCard, source);
                case 32: return this.Read(value as Message.MsgBlackjackPlayerInfo, source);
                case 33: return this.Read(value as Message.MsgBlackJackPourList, source);
                case 34: return this.Read(value as Message.MsgBlackjackRoomInfo, source);
                case 35: return this.Read(value as Message.MsgBlackList, source);
                case 36: return this.Read(value as Message.MsgBlackListCont, source);
                case 37: return this.Read(value as Message.MsgBones, source);
                case 38: return this.Read(value as Message.MsgBonusGameRandomResult, source);
                case 39: return this.Read(value as Message.MsgBonusGameSelectResult, source);
                case 40: return this.Read(value as Message.MsgBool, source);
                case 41: return this.Read(value as Message.MsgCallPour, source);
                case 42: return this.Read(value as Message.MsgCancelApply, source);
                case 43: return this.Read(value as Message.MsgCardData, source);
                case 44: return this.Read(value as Message.MsgCardInfo, source);
                case 45: return this.Read(value as Message.MsgCardRecordInfo, source);
                case 46: return this.Read(value as Message.MsgCards, source);
                case 47: return this.Read(value as Message.MsgCBJRankInfo, source);
                case 48: return this.Read(value as Message.MsgCBJRankInfoList, source);
                case 49: return this.Read(value as Message.MsgCCCardData, source);
                case 50: return this.Read(value as Message.MsgCCCardDataCSC, source);
                case 51: return this.Read(value as Message.MsgCCCardInfo, source);
                case 52: return this.Read(value as Message.MsgCCClientCardData, source);
                case 53: return this.Read(value as Message.MsgCCGameOverInfo, source);
                case 54: return this.Read(value as Message.MsgCCGiveUpCardData, source);
                case 55: return this.Read(value as Message.MsgCCPlayer, source);
                case 56: return this.Read(value as Message.MsgCCPlayerAllGameLog, source);
                case 57: return this.Read(value as Message.MsgCCPlayerCardLog, source);
                case 58: return this.Read(value as Message.MsgCCPlayerGameLog, source);
                case 59: return this.Read(value as Message.MsgCCRoomGameOver, source);
                case 60: return this.Read(value as Message.MsgCCRoomInfo, source);
                case 61: return this.Read(value as Message.MsgCCRoomShowDown, source);
                case 62: return this.Read(value as Message.MsgChampionship, source);
                case 63: return this.Read(value as Message.MsgChampionshipList, source);
                case 64: return this.Read(value as Message.MsgChat, source);
                case 65: return this.Read(value as Message.MsgCheckGameData, source);
                case 66: return this.Read(value as Message.MsgCheckState, source);
                case 67: return this.Read(value as Message.MsgChoiceCard, source);
                case 68: return this.Read(value as Message.MsgClubListInfo, source);
                case 69: return this.Read(value as Message.MsgClubRoomInfo, source);
                case 70: return this.Read(value as Message.MsgClubRoomList, source);
                case 71: return this.Read(value as Message.MsgClubRoomType, source);
                case 72: return this.Read(value as Message.MsgCollectReward, source);
                case 73: return this.Read(value as Message.MsgCollectSymbol, source);
                case 74: return this.Read(value as Message.MsgCommonMail, source);
                case 75: return this.Read(value as Message.MsgCommonRecordEvent, source);
                case 76: return this.Read(value as Message.MsgCompleteAchievement, source);
                case 77: return this.Read(value as Message.MsgContract, source);
                case 78: return this.Read(value as Message.MsgContractResult, source);
                case 79: return this.Read(value as Message.MsgCreatePlayer, source);
                case 80: return this.Read(value as Message.MsgCreatePrivateRoom, source);
                case 81: return this.Read(value as Message.MsgDataHead, source);
                case 82: return this.Read(value as Message.MsgDeleteMail, source);
                case 83: return this.Read(value as Message.MsgDeskGroup, source);
                case 84: return this.Read(value as Message.MsgDissRoomInfo, source);
                case 85: return this.Read(value as Message.MsgEnterGame, source);
                case 86: return this.Read(value as Message.MsgEnterPrivateRoom, source);
                case 87: return this.Read(value as Message.MsgFightingRecord, source);
                case 88: return this.Read(value as Message.MsgFightingRecordCount, source);
                case 89: return this.Read(value as Message.MsgFishGroup, source);
                case 90: return this.Read(value as Message.MsgFishHitInfo, source);
                case 91: return this.Read(value as Message.MsgFishHitResult, source);
                case 92: return this.Read(value as Message.MsgFishPlayerInfo, source);
                case 93: return this.Read(value as Message.MsgFishRoomInfo, source);
                case 94: return this.Read(value as Message.MsgFlowerData, source);
                case 95: return this.Read(value as Message.MsgFlowerList, source);
                case 96: return this.Read(value as Message.MsgFreeMoney, source);
                case 97: return this.Read(value as Message.MsgFriendBase, source);
                case 98: return this.Read(value as Message.MsgFriendDetail, source);
                case 99: return this.Read(value as Message.MsgFriendGift, source);
                case 100: return this.Read(value as Message.MsgFriendGiftResult, source);
                case 101: return this.Read(value as Message.MsgFriendList, source);
                case 102: return this.Read(value as Message.MsgGainReward, source);
                case 103: return this.Read(value as Message.MsgGameinfo, source);
                case 104: return this.Read(value as Message.MsgGDYPoskerActon, source);
                case 105: return this.Read(value as Message.MsgGDYPoskerCardInfo, source);
                case 106: return this.Read(value as Message.MsgGDYPoskerGameOverInfo, source);
                case 107: return this.Read(value as Message.MsgGDYPoskerInfo, source);
                case 108: return this.Read(value as Message.MsgGDYPoskerOutCardInfo, source);
                case 109: return this.Read(value as Message.MsgGDYPoskerPlayer, source);
                case 110: return this.Read(value as Message.MsgGDYPoskerRoom, source);
                case 111: return this.Read(value as Message.MsgGDYPoskerRoomShowDown, source);
                case 112: return this.Read(value as Message.MsgGDYPoskerUserOperate, source);
                // MsgInt sits at key 131 only because of its place in the alphabetical run, not
                // because of its meaning. The same holds for MsgBool at 40 and MsgString at 273.
                case 113: return this.Read(value as Message.MsgGDYPoskerUserOutCard, source);
                case 114: return this.Read(value as Message.MsgGetEnvelope, source);
                case 115: return this.Read(value as Message.MsgGift, source);
                case 116: return this.Read(value as Message.MsgGiftCardInfo, source);
                case 117: return this.Read(value as Message.MsgGiftRoleCount, source);
                case 118: return this.Read(value as Message.MsgGoBackGame, source);
                case 119: return this.Read(value as Message.MsgGuanDanPlayer, source);
                case 120: return this.Read(value as Message.MsgGuandanRoom, source);
                case 121: return this.Read(value as Message.MsgGuanDanShowDown, source);
                case 122: return this.Read(value as Message.MsgHorseGroup, source);
                case 123: return this.Read(value as Message.MsgHorsePlayerBetInfo, source);
                case 124: return this.Read(value as Message.MsgHorsePlayerInfo, source);
                case 125: return this.Read(value as Message.MsgHorsePlayerRankInfo, source);
                case 126: return this.Read(value as Message.MsgHorseRaceResult, source);
                case 127: return this.Read(value as Message.MsgHorseRoomInfo, source);
                case 128: return this.Read(value as Message.MsgHorseRoundBetInfo, source);
                case 129: return this.Read(value as Message.MsgHorseShowPlayerInfo, source);
                case 130: return this.Read(value as Message.MsgIconSetProgressInfo, source);
                case 131: return this.Read(value as Message.MsgInt, source);
                case 132: return this.Read(value as Message.MsgInviteEnter, source);
                case 133: return this.Read(value as Message.MsgItem, source);
                case 134: return this.Read(value as Message.MsgItemCont, source);
                case 135: return this.Read(value as Message.MsgItemParam, source);
                case 136: return this.Read(value as Message.MsgJackpots, source);
                case 137: return this.Read(value as Message.MsgJoinQualifying, source);
                case 138: return this.Read(value as Message.MsgKPI, source);
                case 139: return this.Read(value as Message.MsgKPICount, source);
                case 140: return this.Read(value as Message.MsgLandCardData, source);
                case 141: return this.Read(value as Message.MsgLandlordAction, source);
                case 142: return this.Read(value as Message.MsgLandlordCardInfo, source);
                case 143: return this.Read(value as Message.MsgLandlordGameOverInfo, source);
                case 144: return this.Read(value as Message.MsgLandlordPlayer, source);
                case 145: return this.Read(value as Message.MsgLandlordPlayerInfo, source);
                case 146: return this.Read(value as Message.MsgLandlordRecord, source);
                case 147: return this.Read(value as Message.MsgLandlordRecordData, source);
                case 148: return this.Read(value as Message.MsgLandlordRoom, source);
                case 149: return this.Read(value as Message.MsgLandlordRoomGameOver, source);
                case 150: return this.Read(value as Message.MsgLandlordRoomShowDown, source);
                case 151: return this.Read(value as Message.MsgLandlordUserOutCard, source);
                case 152: return this.Read(value as Message.MsgLimitUse, source);
                case 153: return this.Read(value as Message.MsgLimitUseCont, source);
                case 154: return this.Read(value as Message.MsgListen, source);
                case 155: return this.Read(value as Message.MsgLoadPlayer, source);
                case 156: return this.Read(value as Message.MsgLogin, source);
                case 157: return this.Read(value as Message.MsgLookMail, source);
                case 158: return this.Read(value as Message.MsgMahJongPlayer, source);
                case 159: return this.Read(value as Message.MsgMahJongPrivateRoom, source);
                case 160: return this.Read(value as Message.MsgMahJongRoom, source);
                case 161: return this.Read(value as Message.MsgMailList, source);
                case 162: return this.Read(value as Message.MsgMendFlower, source);
                case 163: return this.Read(value as Message.MsgMissionInfo, source);
                case 164: return this.Read(value as Message.MsgMissionList, source);
                case 165: return this.Read(value as Message.MsgMissionReward, source);
                case 166: return this.Read(value as Message.MsgNiuNiuApplyBankerInfo, source);
                case 167: return this.Read(value as Message.MsgNiuNiuBetInfo, source);
                case 168: return this.Read(value as Message.MsgNiuNiuCard, source);
                case 169: return this.Read(value as Message.MsgNiuNiuPlayerBetInfo, source);
                case 170: return this.Read(value as Message.MsgNiuNiuPlayerInfo, source);
                case 171: return this.Read(value as Message.MsgNiuNiuRoomDeskVicAndDef, source);
                case 172: return this.Read(value as Message.MsgNiuNiuRoomInfo, source);
                case 173: return this.Read(value as Message.MsgNiuNiuRoomVicAndDefInfo, source);
                case 174: return this.Read(value as Message.MsgNNRCCardInfo, source);
                case 175: return this.Read(value as Message.MsgNNRCGameOver, source);
                case 176: return this.Read(value as Message.MsgNNRCGameOverInfo, source);
                case 177: return this.Read(value as Message.MsgNNRCGrabData, source);
                case 178: return this.Read(value as Message.MsgNNRCMatchCardCTS, source);
                case 179: return this.Read(value as Message.MsgNNRCMatchCardSTC, source);
                case 180: return this.Read(value as Message.MsgNNRCNiuType, source);
                case 181: return this.Read(value as Message.MsgNNRCNotOutPour, source);
                case 182: return this.Read(value as Message.MsgNNRCOutPour, source);
                case 183: return this.Read(value as Message.MsgNNRCPlayer, source);
                case 184: return this.Read(value as Message.MsgNNRCPlayerAllGameLog, source);
                case 185: return this.Read(value as Message.MsgNNRCPlayerCardLog, source);
                case 186: return this.Read(value as Message.MsgNNRCPlayerGameLog, source);
                case 187: return this.Read(value as Message.MsgNNRCRoomInfo, source);
                case 188: return this.Read(value as Message.MsgNNRCRoomShowDown, source);
                case 189: return this.Read(value as Message.MsgOtherInfo, source);
                case 190: return this.Read(value as Message.MsgOutCard, source);
                case 191: return this.Read(value as Message.MsgOutCardData, source);
                case 192: return this.Read(value as Message.MsgPart, source);
                case 193: return this.Read(value as Message.MsgPlayerInfo, source);
                case 194: return this.Read(value as Message.MsgPlayerKillInfo, source);
                case 195: return this.Read(value as Message.MsgPlayerState, source);
                case 196: return this.Read(value as Message.MsgPour, source);
                case 197: return this.Read(value as Message.MsgPrizePool, source);
                case 198: return this.Read(value as Message.MsgQualifyingData, source);
                case 199: return this.Read(value as Message.MsgQualifyingDataList, source);
                case 200: return this.Read(value as Message.MsgQualifyingRankList, source);
                case 201: return this.Read(value as Message.MsgQualifyingRecord, source);
                case 202: return this.Read(value as Message.MsgQualifyingRecordCount, source);
                case 203: return this.Read(value as Message.MsgQuickUnlockIconInfo, source);
                case 204: return this.Read(value as Message.MsgRaisePour, source);
                case 205: return this.Read(value as Message.MsgRankingPlayer, source);
                case 206: return this.Read(value as Message.MsgRankingTop, source);
                case 207: return this.Read(value as Message.MsgRankQualifying, source);
                case 208: return this.Read(value as Message.MsgRecommend, source);
                case 209: return this.Read(value as Message.MsgRecommendList, source);
                case 210: return this.Read(value as Message.MsgRecordEvent, source);
                case 211: return this.Read(value as Message.MsgRecordInfo, source);
                case 212: return this.Read(value as Message.MsgRecordInfoList, source);
                case 213: return this.Read(value as Message.MsgRecordInfoNode, source);
                case 214: return this.Read(value as Message.MsgRecordNodeList, source);
                case 215: return this.Read(value as Message.MsgRecordRoleInfo, source);
                case 216: return this.Read(value as Message.MsgRecordRoomInfo, source);
                case 217: return this.Read(value as Message.MsgRecordShowDown, source);
                case 218: return this.Read(value as Message.MsgRecordSubmitData, source);
                case 219: return this.Read(value as Message.MsgRequestList, source);
                case 220: return this.Read(value as Message.MsgRequestMail, source);
                case 221: return this.Read(value as Message.MsgRequestQuit, source);
                case 222: return this.Read(value as Message.MsgResetCoins, source);
                case 223: return this.Read(value as Message.MsgResGift, source);
                case 224: return this.Read(value as Message.MsgReward, source);
                case 225: return this.Read(value as Message.MsgRewardData, source);
                case 226: return this.Read(value as Message.MsgRewardList, source);
                case 227: return this.Read(value as Message.MsgRoleAction, source);
                case 228: return this.Read(value as Message.MsgRoleCathecticCount, source);
                case 229: return this.Read(value as Message.MsgRoleHost, source);
                case 230: return this.Read(value as Message.MsgRoleHostCount, source);
                case 231: return this.Read(value as Message.MsgRoleScore, source);
                case 232: return this.Read(value as Message.MsgRoleState, source);
                case 233: return this.Read(value as Message.MsgRoleStateCount, source);
                case 234: return this.Read(value as Message.MsgRoomInfo, source);
                case 235: return this.Read(value as Message.MsgRoomInfoList, source);
                case 236: return this.Read(value as Message.MsgRoulette, source);
                case 237: return this.Read(value as Message.MsgRunFastActon, source);
                case 238: return this.Read(value as Message.MsgRunFastAllHistoryScore, source);
                case 239: return this.Read(value as Message.MsgRunFastCardInfo, source);
                case 240: return this.Read(value as Message.MsgRunFastGameOverInfo, source);
                case 241: return this.Read(value as Message.MsgRunFastHistoryScore, source);
                case 242: return this.Read(value as Message.MsgRunFastHistorySingleScore, source);
                case 243: return this.Read(value as Message.MsgRunFastPlayer, source);
                case 244: return this.Read(value as Message.MsgRunFastRoom, source);
                case 245: return this.Read(value as Message.MsgRunFastRoomShowDown, source);
                case 246: return this.Read(value as Message.MsgRunFastUserOutCard, source);
                case 247: return this.Read(value as Message.MsgSaveAccountInfo, source);
                case 248: return this.Read(value as Message.MsgSearchPlayerInfo, source);
                case 249: return this.Read(value as Message.MsgSellItem, source);
                case 250: return this.Read(value as Message.MsgSellItemUpdate, source);
                case 251: return this.Read(value as Message.MsgSerialBetInfo, source);
                case 252: return this.Read(value as Message.MsgSession, source);
                case 253: return this.Read(value as Message.MsgSetSession, source);
                case 254: return this.Read(value as Message.MsgShopBonusInfo, source);
                case 255: return this.Read(value as Message.MsgShopInfo, source);
                case 256: return this.Read(value as Message.MsgShowDown, source);
                case 257: return this.Read(value as Message.MsgShowDownCount, source);
                case 258: return this.Read(value as Message.MsgShowDownEvent, source);
                case 259: return this.Read(value as Message.MsgShowDownRole, source);
                case 260: return this.Read(value as Message.MsgShowMaxFlower, source);
                case 261: return this.Read(value as Message.MsgSlotsCollect, source);
                case 262: return this.Read(value as Message.MsgSlotsMachine, source);
                case 263: return this.Read(value as Message.MsgSlotsPlayerInfo, source);
                case 264: return this.Read(value as Message.MsgSlotsPull, source);
                case 265: return this.Read(value as Message.MsgSlotsResult, source);
                case 266: return this.Read(value as Message.MsgSlotsRoomFeatureCollect, source);
                case 267: return this.Read(value as Message.MsgSlotsRoomInfo, source);
                case 268: return this.Read(value as Message.MsgSlotsWheel, source);
                case 269: return this.Read(value as Message.MsgStatisticsInfo, source);
                case 270: return this.Read(value as Message.MsgStatisticsList, source);
                case 271: return this.Read(value as Message.MsgStoreBuyItem, source);
                case 272: return this.Read(value as Message.MsgStoreBuyItemInfo, source);
                case 273: return this.Read(value as Message.MsgString, source);
                case 274: return this.Read(value as Message.MsgSystem, source);
                case 275: return this.Read(value as Message.MsgSystemMail, source);
                case 276: return this.Read(value as Message.MsgSystemTemplate, source);
                case 277: return this.Read(value as Message.MsgTempList, source);
                case 278: return this.Read(value as Message.MsgTempRoleInfo, source);
                case 279: return this.Read(value as Message.MsgTempRoomInfo, source);
                case 280: return this.Read(value as Message.MsgTexasPokerPlayerInfo, source);
                case 281: return this.Read(value as Message.MsgTexasPokerRoomInfo, source);
                case 282: return this.Read(value as Message.MsgTickCathetic, source);
                case 283: return this.Read(value as Message.MsgTip, source);
                case 284: return this.Read(value as Message.MsgTipItem, source);
                case 285: return this.Read(value as Message.MsgTipItemUpdate, source);
                case 286: return this.Read(value as Message.MsgTWCardData, source);
                case 287: return this.Read(value as Message.MsgTWCardDataCSC, source);
                case 288: return this.Read(value as Message.MsgTWCardInfo, source);
                case 289: return this.Read(value as Message.MsgTWClientCardData, source);
                case 290: return this.Read(value as Message.MsgTWGameOverInfo, source);
                case 291: return this.Read(value as Message.MsgTWGiveUpCardData, source);
                case 292: return this.Read(value as Message.MsgTWPlayer, source);
                case 293: return this.Read(value as Message.MsgTWPlayerAllGameLog, source);
                case 294: return this.Read(value as Message.MsgTWPlayerCardLog, source);
                case 295: return this.Read(value as Message.MsgTWPlayerGameLog, source);
                case 296: return this.Read(value as Message.MsgTWRoomGameOver, source);
                // Keys 315 to 399 return to the numbered helpers, again one per key with the
                // helper number equal to the key. As with keys 0 to 10, the shared number is the
                // only link between the key and the reader it reaches.
                case 297: return this.Read(value as Message.MsgTWRoomInfo, source);
                case 298: return this.Read(value as Message.MsgTWRoomShowDown, source);
                case 299: return this.Read(value as Message.MsgUnlockIconInfo, source);
                case 300: return this.Read(value as Message.MsgUnlockIconSet, source);
                case 301: return this.Read(value as Message.MsgUpdateValue, source);
                case 302: return this.Read(value as Message.MsgUseItem, source);
                case 303: return this.Read(value as Message.MsgUseItemUpdate, source);
                case 304: return this.Read(value as Message.MsgUserAction, source);
                case 305: return this.Read(value as Message.MsgUserOperate, source);
                case 306: return this.Read(value as Message.MsgUserOutCard, source);
                case 307: return this.Read(value as Message.MsgUserPower, source);
                case 308: return this.Read(value as Message.MsgUseSkill, source);
                case 309: return this.Read(value as Message.MsgVector, source);
                case 310: return this.Read(value as Message.MsgViewerlist, source);
                case 311: return this.Read(value as Message.MsgViewPlayersList, source);
                case 312: return this.Read(value as Message.MsgVLP, source);
                case 313: return this.Read(value as Message.MsgWeaveCard, source);
                case 314: return this.Read(value as Message.MsgWheelAttrib, source);
                // The run of numbered helpers ends at 399. A key one past it, 400, already falls
                // to the default branch and yields null.
                case 315: return _315(value, source);
                case 316: return _316(value, source);
                case 317: return _317(value, source);
                case 318: return _318(value, source);
                case 319: return _319(value, source);
                case 320: return _320(value, source);
                case 321: return _321(value, source);
                case 322: return _322(value, source);
                case 323: return _323(value, source);
                case 324: return _324(value, source);
                case 325: return _325(value, source);
                case 326: return _326(value, source);
                case 327: return _327(value, source);
                case 328: return _328(value, source);
                case 329: return _329(value, source);
                case 330: return _330(value, source);
                case 331: return _331(value, source);
                case 332: return _332(value, source);
                case 333: return _333(value, source);
                case 334: return _334(value, source);
                case 335: return _335(value, source);
                case 336: return _336(value, source);
                case 337: return _337(value, source);
                case 338: return _338(value, source);
                case 339: return _339(value, source);
                case 340: return _340(value, source);
                case 341: return _341(value, source);
                case 342: return _342(value, source);
                case 343: return _343(value, source);
                case 344: return _344(value, source);
                case 345: return _345(value, source);
                case 346: return _346(value, source);
                case 347: return _347(value, source);
                case 348: return _348(value, source);
                case 349: return _349(value, source);
                case 350: return _350(value, source);
                case 351: return _351(value, source);
                case 352: return _352(value, source);
                case 353: return _353(value, source);
                case 354: return _354(value, source);
                case 355: return _355(value, source);
                case 356: return _356(value, source);
                case 357: return _357(value, source);
                case 358: return _358(value, source);
                case 359: return _359(value, source);
                case 360: return _360(value, source);
                case 361: return _361(value, source);
                case 362: return _362(value, source);
                case 363: return _363(value, source);
                case 364: return _364(value, source);
                case 365: return _365(value, source);
                case 366: return _366(value, source);
                case 367: return _367(value, source);
                case 368: return _368(value, source);
                case 369: return _369(value, source);
                case 370: return _370(value, source);
                case 371: return _371(value, source);
                case 372: return _372(value, source);
                case 373: return _373(value, source);
                case 374: return _374(value, source);
                case 375: return _375(value, source);
                case 376: return _376(value, source);
                case 377: return _377(value, source);
                case 378: return _378(value, source);
                case 379: return _379(value, source);
                case 380: return _380(value, source);
                case 381: return _381(value, source);
                case 382: return _382(value, source);
                case 383: return _383(value, source);
                case 384: return _384(value, source);
                case 385: return _385(value, source);
                case 386: return _386(value, source);
                case 387: return _387(value, source);
                case 388: return _388(value, source);
                case 389: return _389(value, source);
                case 390: return _390(value, source);
                case 391: return _391(value, source);
                case 392: return _392(value, source);
                case 393: return _393(value, source);
                case 394: return _394(value, source);
                case 395: return _395(value, source);
                case 396: return _396(value, source);
                case 397: return _397(value, source);
                case 398: return _398(value, source);
                case 399: return _399(value, source);
                // Unknown keys give null rather than an error. A caller that turns a message type
                // number into a key and gets null cannot tell it apart from a reader that itself
                // returned null.
                default: return null;
            }
        }
    }
    #endregion
}
