/*
 * Supplies the deserialization entry point of a protobuf-net type model: given an integer key, an
 * optional existing object and a ProtoReader over the incoming data, it picks the reader routine
 * for one type and returns whatever that routine produces. Keys 0 to 10 and 315 to 399 hand the
 * value, still typed as object, to methods named after the key. Keys 11 to 314 cast the value to
 * one concrete message type with as and call the Read overload for that type. Any other key yields
 * null. No state is kept here; the key alone chooses the path, so each key must keep naming the
 * same type wherever it is produced.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{
    #region ProtobufSerializer
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// protobuf-net calls this override of the abstract TypeModel member to read an object
        /// whose type the model has mapped to key. value is the instance to read into, or null when
        /// a new one is wanted, and source is the reader over the stream. The method reads nothing
        /// itself and adds no checks; it returns the chosen routine's result as object. A null
        /// result therefore means either an unknown key or a null returned by the routine.
        /// </summary>
        protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
        {
            // A single switch maps the key to its routine, and nothing runs before or after it.
            // Which routine runs depends only on the constant on each case, not on where the case
            // sits in the list. Negative keys have no case, so they reach the default just as keys
            // above 399 do.
            switch (key)
            {
                // For keys 0 to 10 the value is forwarded as object with no cast, so any type
                // check or conversion for these keys happens inside the called routine. For
                // example, key 3 with a null value calls _3(null, source) and returns its result
                // unchanged.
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
                // From key 11 on, value as T narrows the object to the one message type this case
                // handles, and the static type of that expression makes the compiler pick the
                // matching Read overload. When value is null, or is an object of some other type,
                // the as expression gives null, so the overload receives null instead of the
                // object. With key 11 and a MsgLogin instance, for instance, Read receives a null
                // GangDaList. Because as is used, each of these types must be a reference or
                // nullable type.
                case 11: return Read(value as GangDaList, source);
                // When value already is a ListenList, the same reference goes to Read unchanged.
                // The cast checks the runtime type but creates no new object and copies nothing.
                case 12: return Read(value as ListenList, source);
                // Keys 11 to 314 follow the type names in ascending order, compared without regard
                // to case. Key 13, Msg7DaysReward, comes before key 14, MsgAccountInfo, because
                // the digit sorts ahead of any letter. The number on each case is that type's key,
                // so renumbering a line here changes which type that key reads.
                case 13: return Read(value as Msg7DaysReward, source);
                case 14: return Read(value as MsgAccountInfo, source);
                case 15: return Read(value as MsgAchievementInfo, source);
                case 16: return Read(value as MsgAchievementList, source);
                case 17: return Read(value as MsgAchievementReward, source);
                case 18: return Read(value as MsgActivateIconSet, source);
                case 19: return Read(value as MsgActon, source);
                case 20: return Read(value as MsgAddItems, source);
                case 21: return Read(value as MsgAddPourRes, source);
                case 22: return Read(value as MsgAllBetAndOddInfo, source);
                case 23: return Read(value as MsgAllJackpots, source);
                case 24: return Read(value as MsgAmerce, source);
                case 25: return Read(value as MsgApplyGame, source);
                case 26: return Read(value as MsgApplyRoomList, source);
                case 27: return Read(value as MsgAskforCardsRes, source);
                case 28: return Read(value as MsgAwardData, source);
                case 29: return Read(value as MsgBaseRoomInfo, source);
                case 30: return Read(value as MsgBaseRoomPlayerInfo, source);
                // These lines show that the order ignores case. MsgBlackJackCard,
                // MsgBlackjackPlayerInfo and MsgBlackJackPourList sort by the letters after
                // Blackjack: C before P, then Pl before Po, whatever the case of the J.
                // MsgBlackList follows them because j sorts before l.
                case 31: return Read(value as MsgBlackJackCard, source);
                case 32: return Read(value as MsgBlackjackPlayerInfo, source);
                case 33: return Read(value as MsgBlackJackPourList, source);
                case 34: return Read(value as MsgBlackjackRoomInfo, source);
                // Keys 49 to 61 hold thirteen CC-prefixed types whose suffixes repeat one for one
                // in the TW-prefixed group at keys 286 to 298. The two groups sit apart only
                // because of the alphabetical order; the switch itself does not group them.
                case 35: return Read(value as MsgBlackList, source);
                case 36: return Read(value as MsgBlackListCont, source);
                case 37: return Read(value as MsgBones, source);
                case 38: return Read(value as MsgBonusGameRandomResult, source);
                case 39: return Read(value as MsgBonusGameSelectResult, source);
                case 40: return Read(value as MsgBool, source);
                case 41: return Read(value as MsgCallPour, source);
                case 42: return Read(value as MsgCancelApply, source);
                case 43: return Read(value as MsgCardData, source);
                case 44: return Read(value as MsgCardInfo, source);
                case 45: return Read(value as MsgCardRecordInfo, source);
                case 46: return Read(value as MsgCards, source);
                case 47: return Read(value as MsgCBJRankInfo, source);
                case 48: return Read(value as MsgCBJRankInfoList, source);
                case 49: return Read(value as MsgCCCardData, source);
                case 50: return Read(value as MsgCCCardDataCSC, source);
                case 51: return Read(value as MsgCCCardInfo, source);
                case 52: return Read(value as MsgCCClientCardData, source);
                case 53: return Read(value as MsgCCGameOverInfo, source);
                case 54: return Read(value as MsgCCGiveUpCardData, source);
                case 55: return Read(value as MsgCCPlayer, source);
                case 56: return Read(value as MsgCCPlayerAllGameLog, source);
                case 57: return Read(value as MsgCCPlayerCardLog, source);
                case 58: return Read(value as MsgCCPlayerGameLog, source);
                case 59: return Read(value as MsgCCRoomGameOver, source);
                case 60: return Read(value as MsgCCRoomInfo, source);
                case 61: return Read(value as MsgCCRoomShowDown, source);
                case 62: return Read(value as MsgChampionship, source);
                case 63: return Read(value as MsgChampionshipList, source);
                case 64: return Read(value as MsgChat, source);
                case 65: return Read(value as MsgCheckGameData, source);
                case 66: return Read(value as MsgCheckState, source);
                case 67: return Read(value as MsgChoiceCard, source);
                case 68: return Read(value as MsgClubListInfo, source);
                case 69: return Read(value as MsgClubRoomInfo, source);
                case 70: return Read(value as MsgClubRoomList, source);
                case 71: return Read(value as MsgClubRoomType, source);
                case 72: return Read(value as MsgCollectReward, source);
                case 73: return Read(value as MsgCollectSymbol, source);
                case 74: return Read(value as MsgCommonMail, source);
                case 75: return Read(value as MsgCommonRecordEvent, source);
                case 76: return Read(value as MsgCompleteAchievement, source);
                case 77: return Read(value as MsgContract, source);
                case 78: return Read(value as MsgContractResult, source);
                case 79: return Read(value as MsgCreatePlayer, source);
                case 80: return Read(value as MsgCreatePrivateRoom, source);
                case 81: return Read(value as MsgDataHead, source);
                case 82: return Read(value as MsgDeleteMail, source);
                case 83: return Read(value as MsgDeskGroup, source);
                case 84: return Read(value as MsgDissRoomInfo, source);
                case 85: return Read(value as MsgEnterGame, source);
                case 86: return Read(value as MsgEnterPrivateRoom, source);
                case 87: return Read(value as MsgFightingRecord, source);
                case 88: return Read(value as MsgFightingRecordCount, source);
                case 89: return Read(value as MsgFishGroup, source);
                case 90: return Read(value as MsgFishHitInfo, source);
                case 91: return Read(value as MsgFishHitResult, source);
                case 92: return Read(value as MsgFishPlayerInfo, source);
                case 93: return Read(value as MsgFishRoomInfo, source);
                case 94: return Read(value as MsgFlowerData, source);
                case 95: return Read(value as MsgFlowerList, source);
                case 96: return Read(value as MsgFreeMoney, source);
                case 97: return Read(value as MsgFriendBase, source);
                case 98: return Read(value as MsgFriendDetail, source);
                case 99: return Read(value as MsgFriendGift, source);
                case 100: return Read(value as MsgFriendGiftResult, source);
                case 101: return Read(value as MsgFriendList, source);
                case 102: return Read(value as MsgGainReward, source);
                case 103: return Read(value as MsgGameinfo, source);
                case 104: return Read(value as MsgGDYPoskerActon, source);
                case 105: return Read(value as MsgGDYPoskerCardInfo, source);
                case 106: return Read(value as MsgGDYPoskerGameOverInfo, source);
                case 107: return Read(value as MsgGDYPoskerInfo, source);
                case 108: return Read(value as MsgGDYPoskerOutCardInfo, source);
                case 109: return Read(value as MsgGDYPoskerPlayer, source);
                case 110: return Read(value as MsgGDYPoskerRoom, source);
                case 111: return Read(value as MsgGDYPoskerRoomShowDown, source);
                case 112: return Read(value as MsgGDYPoskerUserOperate, source);
                case 113: return Read(value as MsgGDYPoskerUserOutCard, source);
                case 114: return Read(value as MsgGetEnvelope, source);
                case 115: return Read(value as MsgGift, source);
                case 116: return Read(value as MsgGiftCardInfo, source);
                case 117: return Read(value as MsgGiftRoleCount, source);
                case 118: return Read(value as MsgGoBackGame, source);
                case 119: return Read(value as MsgGuanDanPlayer, source);
                case 120: return Read(value as MsgGuandanRoom, source);
                case 121: return Read(value as MsgGuanDanShowDown, source);
                case 122: return Read(value as MsgHorseGroup, source);
                case 123: return Read(value as MsgHorsePlayerBetInfo, source);
                case 124: return Read(value as MsgHorsePlayerInfo, source);
                case 125: return Read(value as MsgHorsePlayerRankInfo, source);
                case 126: return Read(value as MsgHorseRaceResult, source);
                case 127: return Read(value as MsgHorseRoomInfo, source);
                case 128: return Read(value as MsgHorseRoundBetInfo, source);
                case 129: return Read(value as MsgHorseShowPlayerInfo, source);
                case 130: return Read(value as MsgIconSetProgressInfo, source);
                case 131: return Read(value as MsgInt, source);
                case 132: return Read(value as MsgInviteEnter, source);
                case 133: return Read(value as MsgItem, source);
                case 134: return Read(value as MsgItemCont, source);
                case 135: return Read(value as MsgItemParam, source);
                // C# rejects two case labels with the same constant, so each key from 0 to 399 can
                // route to only one routine. A new type needs an unused number, and any number
                // left without a case drops to the default and returns null.
                case 136: return Read(value as MsgJackpots, source);
                case 137: return Read(value as MsgJoinQualifying, source);
                case 138: return Read(value as MsgKPI, source);
                case 139: return Read(value as MsgKPICount, source);
                case 140: return Read(value as MsgLandCardData, source);
                case 141: return Read(value as MsgLandlordAction, source);
                case 142: return Read(value as MsgLandlordCardInfo, source);
                case 143: return Read(value as MsgLandlordGameOverInfo, source);
                case 144: return Read(value as MsgLandlordPlayer, source);
                case 145: return Read(value as MsgLandlordPlayerInfo, source);
                case 146: return Read(value as MsgLandlordRecord, source);
                case 147: return Read(value as MsgLandlordRecordData, source);
                case 148: return Read(value as MsgLandlordRoom, source);
                case 149: return Read(value as MsgLandlordRoomGameOver, source);
                case 150: return Read(value as MsgLandlordRoomShowDown, source);
                case 151: return Read(value as MsgLandlordUserOutCard, source);
                case 152: return Read(value as MsgLimitUse, source);
                case 153: return Read(value as MsgLimitUseCont, source);
                case 154: return Read(value as MsgListen, source);
                case 155: return Read(value as MsgLoadPlayer, source);
                case 156: return Read(value as MsgLogin, source);
                case 157: return Read(value as MsgLookMail, source);
                case 158: return Read(value as MsgMahJongPlayer, source);
                case 159: return Read(value as MsgMahJongPrivateRoom, source);
                case 160: return Read(value as MsgMahJongRoom, source);
                case 161: return Read(value as MsgMailList, source);
                case 162: return Read(value as MsgMendFlower, source);
                case 163: return Read(value as MsgMissionInfo, source);
                case 164: return Read(value as MsgMissionList, source);
                case 165: return Read(value as MsgMissionReward, source);
                case 166: return Read(value as MsgNiuNiuApplyBankerInfo, source);
                case 167: return Read(value as MsgNiuNiuBetInfo, source);
                case 168: return Read(value as MsgNiuNiuCard, source);
                case 169: return Read(value as MsgNiuNiuPlayerBetInfo, source);
                case 170: return Read(value as MsgNiuNiuPlayerInfo, source);
                case 171: return Read(value as MsgNiuNiuRoomDeskVicAndDef, source);
                case 172: return Read(value as MsgNiuNiuRoomInfo, source);
                case 173: return Read(value as MsgNiuNiuRoomVicAndDefInfo, source);
                case 174: return Read(value as MsgNNRCCardInfo, source);
                case 175: return Read(value as MsgNNRCGameOver, source);
                case 176: return Read(value as MsgNNRCGameOverInfo, source);
                case 177: return Read(value as MsgNNRCGrabData, source);
                case 178: return Read(value as MsgNNRCMatchCardCTS, source);
                case 179: return Read(value as MsgNNRCMatchCardSTC, source);
                case 180: return Read(value as MsgNNRCNiuType, source);
                case 181: return Read(value as MsgNNRCNotOutPour, source);
                // Key 196 with a MsgPour instance reaches Read with that MsgPour. The same object
                // sent under key 197 would reach Read as a null MsgPrizePool instead. Since as
                // never throws, a key that is off by one fails quietly here rather than raising an
                // error at the cast.
                case 182: return Read(value as MsgNNRCOutPour, source);
                case 183: return Read(value as MsgNNRCPlayer, source);
                case 184: return Read(value as MsgNNRCPlayerAllGameLog, source);
                case 185: return Read(value as MsgNNRCPlayerCardLog, source);
                case 186: return Read(value as MsgNNRCPlayerGameLog, source);
                case 187: return Read(value as MsgNNRCRoomInfo, source);
                case 188: return Read(value as MsgNNRCRoomShowDown, source);
                case 189: return Read(value as MsgOtherInfo, source);
                case 190: return Read(value as MsgOutCard, source);
                case 191: return Read(value as MsgOutCardData, source);
                case 192: return Read(value as MsgPart, source);
                case 193: return Read(value as MsgPlayerInfo, source);
                case 194: return Read(value as MsgPlayerKillInfo, source);
                case 195: return Read(value as MsgPlayerState, source);
                case 196: return Read(value as MsgPour, source);
                case 197: return Read(value as MsgPrizePool, source);
                case 198: return Read(value as MsgQualifyingData, source);
                case 199: return Read(value as MsgQualifyingDataList, source);
                case 200: return Read(value as MsgQualifyingRankList, source);
                case 201: return Read(value as MsgQualifyingRecord, source);
                case 202: return Read(value as MsgQualifyingRecordCount, source);
                case 203: return Read(value as MsgQuickUnlockIconInfo, source);
                case 204: return Read(value as MsgRaisePour, source);
                case 205: return Read(value as MsgRankingPlayer, source);
                case 206: return Read(value as MsgRankingTop, source);
                case 207: return Read(value as MsgRankQualifying, source);
                case 208: return Read(value as MsgRecommend, source);
                case 209: return Read(value as MsgRecommendList, source);
                case 210: return Read(value as MsgRecordEvent, source);
                case 211: return Read(value as MsgRecordInfo, source);
                case 212: return Read(value as MsgRecordInfoList, source);
                case 213: return Read(value as MsgRecordInfoNode, source);
                case 214: return Read(value as MsgRecordNodeList, source);
                case 215: return Read(value as MsgRecordRoleInfo, source);
                case 216: return Read(value as MsgRecordRoomInfo, source);
                case 217: return Read(value as MsgRecordShowDown, source);
                case 218: return Read(value as MsgRecordSubmitData, source);
                case 219: return Read(value as MsgRequestList, source);
                case 220: return Read(value as MsgRequestMail, source);
                case 221: return Read(value as MsgRequestQuit, source);
                case 222: return Read(value as MsgResetCoins, source);
                case 223: return Read(value as MsgResGift, source);
                case 224: return Read(value as MsgReward, source);
                case 225: return Read(value as MsgRewardData, source);
                case 226: return Read(value as MsgRewardList, source);
                case 227: return Read(value as MsgRoleAction, source);
                case 228: return Read(value as MsgRoleCathecticCount, source);
                case 229: return Read(value as MsgRoleHost, source);
                case 230: return Read(value as MsgRoleHostCount, source);
                case 231: return Read(value as MsgRoleScore, source);
                case 232: return Read(value as MsgRoleState, source);
                case 233: return Read(value as MsgRoleStateCount, source);
                case 234: return Read(value as MsgRoomInfo, source);
                case 235: return Read(value as MsgRoomInfoList, source);
                case 236: return Read(value as MsgRoulette, source);
                case 237: return Read(value as MsgRunFastActon, source);
                case 238: return Read(value as MsgRunFastAllHistoryScore, source);
                case 239: return Read(value as MsgRunFastCardInfo, source);
                case 240: return Read(value as MsgRunFastGameOverInfo, source);
                case 241: return Read(value as MsgRunFastHistoryScore, source);
                case 242: return Read(value as MsgRunFastHistorySingleScore, source);
                case 243: return Read(value as MsgRunFastPlayer, source);
                case 244: return Read(value as MsgRunFastRoom, source);
                case 245: return Read(value as MsgRunFastRoomShowDown, source);
                case 246: return Read(value as MsgRunFastUserOutCard, source);
                case 247: return Read(value as MsgSaveAccountInfo, source);
                case 248: return Read(value as MsgSearchPlayerInfo, source);
                case 249: return Read(value as MsgSellItem, source);
                case 250: return Read(value as MsgSellItemUpdate, source);
                case 251: return Read(value as MsgSerialBetInfo, source);
                case 252: return Read(value as MsgSession, source);
                case 253: return Read(value as MsgSetSession, source);
                case 254: return Read(value as MsgShopBonusInfo, source);
                case 255: return Read(value as MsgShopInfo, source);
                case 256: return Read(value as MsgShowDown, source);
                case 257: return Read(value as MsgShowDownCount, source);
                case 258: return Read(value as MsgShowDownEvent, source);
                case 259: return Read(value as MsgShowDownRole, source);
                case 260: return Read(value as MsgShowMaxFlower, source);
                case 261: return Read(value as MsgSlotsCollect, source);
                case 262: return Read(value as MsgSlotsMachine, source);
                case 263: return Read(value as MsgSlotsPlayerInfo, source);
                case 264: return Read(value as MsgSlotsPull, source);
                case 265: return Read(value as MsgSlotsResult, source);
                case 266: return Read(value as MsgSlotsRoomFeatureCollect, source);
                case 267: return Read(value as MsgSlotsRoomInfo, source);
                case 268: return Read(value as MsgSlotsWheel, source);
                case 269: return Read(value as MsgStatisticsInfo, source);
                case 270: return Read(value as MsgStatisticsList, source);
                case 271: return Read(value as MsgStoreBuyItem, source);
                // This starts the TW-prefixed group, whose thirteen suffixes mirror the
                // CC-prefixed group at keys 49 to 61 in the same order.
                case 272: return Read(value as MsgStoreBuyItemInfo, source);
                case 273: return Read(value as MsgString, source);
                case 274: return Read(value as MsgSystem, source);
                case 275: return Read(value as MsgSystemMail, source);
                case 276: return Read(value as MsgSystemTemplate, source);
                case 277: return Read(value as MsgTempList, source);
                case 278: return Read(value as MsgTempRoleInfo, source);
                case 279: return Read(value as MsgTempRoomInfo, source);
                case 280: return Read(value as MsgTexasPokerPlayerInfo, source);
                case 281: return Read(value as MsgTexasPokerRoomInfo, source);
                case 282: return Read(value as MsgTickCathetic, source);
                case 283: return Read(value as MsgTip, source);
                case 284: return Read(value as MsgTipItem, source);
                case 285: return Read(value as MsgTipItemUpdate, source);
                case 286: return Read(value as MsgTWCardData, source);
                case 287: return Read(value as MsgTWCardDataCSC, source);
                case 288: return Read(value as MsgTWCardInfo, source);
                case 289: return Read(value as MsgTWClientCardData, source);
                case 290: return Read(value as MsgTWGameOverInfo, source);
                case 291: return Read(value as MsgTWGiveUpCardData, source);
                case 292: return Read(value as MsgTWPlayer, source);
                case 293: return Read(value as MsgTWPlayerAllGameLog, source);
                case 294: return Read(value as MsgTWPlayerCardLog, source);
                case 295: return Read(value as MsgTWPlayerGameLog, source);
                case 296: return Read(value as MsgTWRoomGameOver, source);
                case 297: return Read(value as MsgTWRoomInfo, source);
                case 298: return Read(value as MsgTWRoomShowDown, source);
                case 299: return Read(value as MsgUnlockIconInfo, source);
                // Key 314 is the last key handled through a typed Read overload. From 315 on, the
                // dispatch goes back to the untyped form used for keys 0 to 10.
                case 300: return Read(value as MsgUnlockIconSet, source);
                // Keys 315 to 399 pass value uncast, as keys 0 to 10 do. Unlike the as-cast cases
                // above, an object of an unexpected type reaches the routine as is instead of
                // being turned into null.
                case 301: return Read(value as MsgUpdateValue, source);
                case 302: return Read(value as MsgUseItem, source);
                case 303: return Read(value as MsgUseItemUpdate, source);
                case 304: return Read(value as MsgUserAction, source);
                case 305: return Read(value as MsgUserOperate, source);
                case 306: return Read(value as MsgUserOutCard, source);
                case 307: return Read(value as MsgUserPower, source);
                case 308: return Read(value as MsgUseSkill, source);
                case 309: return Read(value as MsgVector, source);
                case 310: return Read(value as MsgViewerlist, source);
                case 311: return Read(value as MsgViewPlayersList, source);
                case 312: return Read(value as MsgVLP, source);
                case 313: return Read(value as MsgWeaveCard, source);
                case 314: return Read(value as MsgWheelAttrib, source);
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
                // Key 399 is the highest key with a case. Any larger key goes to the default
                // below.
                case 399: return _399(value, source);
                // Any key with no case, such as 400 or -1, returns null without touching source,
                // so nothing is read from the stream for it. The caller gets the same null it
                // would see from a routine that produced nothing, and cannot tell the two apart
                // from the return value alone.
                default: return null;
            }
        }
    }
    #endregion
}
