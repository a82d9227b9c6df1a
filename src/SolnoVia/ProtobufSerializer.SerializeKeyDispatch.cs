/*
 * Routes a protobuf-net serialization request to a writer for one specific type. The TypeModel
 * base passes in an integer key, the value as an object and the ProtoWriter. A single switch turns
 * the key into a cast and a call to the matching Write overload. The key-to-type table is just the
 * case labels: 0 through 399 with no gaps, 400 entries in all. Nothing is stored between calls,
 * since each call reads only its arguments and sends all output to dest, so whatever produces the
 * key must use exactly this numbering.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{

    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Overrides the TypeModel hook that the base calls with a key it has already chosen for
        /// the value. The method never inspects the value's runtime type; the key alone decides
        /// which cast runs. A value that does not fit that cast throws InvalidCastException. This
        /// happens when its runtime type is neither the key's type nor derived from it. The method
        /// does not flush or dispose dest itself. It only passes dest on to the chosen Write call,
        /// so the writer's lifetime stays with the caller.
        /// </summary>
        protected override void Serialize(int key, Object value, ProtoWriter dest)
        {
            // The labels are dense integers starting at 0, so the C# compiler can emit an IL
            // switch jump table for them. Dispatch cost then does not grow with the size of the
            // key. The switch works on the full int, so negative keys are simply unmatched rather
            // than rejected up front.
            switch (key) {
	        		// Keys follow the target type names in case-insensitive alphabetical order,
	        		// from here to TViewState at 399. Inserting a new type by name would renumber
	        		// every type after it. Any key already produced for those later types would
	        		// then pick the wrong cast, so the numbering must change in step with whatever
	        		// assigns keys.
	        		case 0:
{
			// The qualified name ATTRIB_TYPE.TAttribType matches its place at key 0. Sorted by
			// TAttribType alone it would fall between TAmerceState (317) and TBarState (318). The
			// cast's static type chooses the Write overload at compile time; at run time the same
			// cast checks the object. If a target is a value type such as an enum, unboxing
			// requires exactly that type, and a null value throws NullReferenceException. A
			// reference-type target lets null through to Write.
			Write((ATTRIB_TYPE.TAttribType)value, dest);
			// C# forbids falling from one non-empty case into the next, so every block needs its
			// break. Nothing follows the switch, so the break also ends the call.
			break;
		}
		case 1:
{
			Write((BlackJackEndingState)value, dest);
			break;
		}
		// Keys 2 to 6 and then 7 show that letter case is ignored. The lowercase enQualifying and
		// enRfQualifying names sit before EnumBonusGameEndType because q and r come before u.
		// Within the group, enQualifyingType (4) precedes enRfQualifyingActionOrder (5) because q
		// comes before r.
		case 2:
{
			Write((enQualifyingCostType)value, dest);
			break;
		}
		case 3:
{
			Write((enQualifyingResult)value, dest);
			break;
		}
		case 4:
{
			Write((enQualifyingType)value, dest);
			break;
		}
		case 5:
{
			Write((enRfQualifyingActionOrder)value, dest);
			break;
		}
		case 6:
{
			Write((enRfQualifyingState)value, dest);
			break;
		}
		case 7:
{
			Write((EnumBonusGameEndType)value, dest);
			break;
		}
		case 8:
{
			Write((EnumItemUseType)value, dest);
			break;
		}
		case 9:
{
			Write((EnumRoomState)value, dest);
			break;
		}
		case 10:
{
			Write((EnumSlotsWinType)value, dest);
			break;
		}
		case 11:
{
			// Keys 11 and 12 carry names with none of the table's common prefixes. They fall
			// between the Enum names and the Msg run purely by their first letters, G and L.
			Write((GangDaList)value, dest);
			break;
		}
		case 12:
{
			Write((ListenList)value, dest);
			break;
		}
		// Key 13 opens the Msg-prefixed run, which lasts through MsgWheelAttrib at 314, 302 keys
		// in all. Digits sort before letters, which is why Msg7DaysReward is first, ahead of
		// MsgAccountInfo at 14.
		case 13:
{
			Write((Msg7DaysReward)value, dest);
			break;
		}
		case 14:
{
			Write((MsgAccountInfo)value, dest);
			break;
		}
		case 15:
{
			Write((MsgAchievementInfo)value, dest);
			break;
		}
		case 16:
{
			Write((MsgAchievementList)value, dest);
			break;
		}
		case 17:
{
			Write((MsgAchievementReward)value, dest);
			break;
		}
		case 18:
{
			Write((MsgActivateIconSet)value, dest);
			break;
		}
		case 19:
{
			Write((MsgActon)value, dest);
			break;
		}
		case 20:
{
			Write((MsgAddItems)value, dest);
			break;
		}
		case 21:
{
			Write((MsgAddPourRes)value, dest);
			break;
		}
		case 22:
{
			Write((MsgAllBetAndOddInfo)value, dest);
			break;
		}
		case 23:
{
			Write((MsgAllJackpots)value, dest);
			break;
		}
		case 24:
{
			Write((MsgAmerce)value, dest);
			break;
		}
		case 25:
{
			Write((MsgApplyGame)value, dest);
			break;
		}
		case 26:
{
			Write((MsgApplyRoomList)value, dest);
			break;
		}
		case 27:
{
			Write((MsgAskforCardsRes)value, dest);
			break;
		}
		case 28:
{
			Write((MsgAwardData)value, dest);
			break;
		}
		case 29:
{
			Write((MsgBaseRoomInfo)value, dest);
			break;
		}
		case 30:
{
			Write((MsgBaseRoomPlayerInfo)value, dest);
			break;
		}
		case 31:
{
			Write((MsgBlackJackCard)value, dest);
			break;
		}
		case 32:
{
			Write((MsgBlackjackPlayerInfo)value, dest);
			break;
		}
		case 33:
{
			Write((MsgBlackJackPourList)value, dest);
			break;
		}
		case 34:
{
			Write((MsgBlackjackRoomInfo)value, dest);
			break;
		}
		case 35:
{
			Write((MsgBlackList)value, dest);
			break;
		}
		case 36:
{
			Write((MsgBlackListCont)value, dest);
			break;
		}
		case 37:
{
			Write((MsgBones)value, dest);
			break;
		}
		case 38:
{
			Write((MsgBonusGameRandomResult)value, dest);
			break;
		}
		case 39:
{
			Write((MsgBonusGameSelectResult)value, dest);
			break;
		}
		case 40:
{
			Write((MsgBool)value, dest);
			break;
		}
		case 41:
{
			Write((MsgCallPour)value, dest);
			break;
		}
		case 42:
{
			Write((MsgCancelApply)value, dest);
			break;
		}
		case 43:
{
			Write((MsgCardData)value, dest);
			break;
		}
		case 44:
{
			Write((MsgCardInfo)value, dest);
			break;
		}
		case 45:
{
			Write((MsgCardRecordInfo)value, dest);
			break;
		}
		case 46:
{
			Write((MsgCards)value, dest);
			break;
		}
		case 47:
{
			// MsgCBJRankInfo at 47 follows MsgCards at 46 because, with case ignored, the a in
			// Cards sorts before the B in CBJ. Adjacent labels therefore do not always share a
			// visible name root.
			Write((MsgCBJRankInfo)value, dest);
			break;
		}
		case 48:
{
			Write((MsgCBJRankInfoList)value, dest);
			break;
		}
		case 49:
{
			// Keys 49 and 50 differ only by a suffix on the type name. A value built as one passes
			// the other's cast only if one type derives from the other, so the key and the value's
			// real type must agree.
			Write((MsgCCCardData)value, dest);
			break;
		}
		case 50:
{
			Write((MsgCCCardDataCSC)value, dest);
			break;
		}
		case 51:
{
			Write((MsgCCCardInfo)value, dest);
			break;
		}
		case 52:
{
			Write((MsgCCClientCardData)value, dest);
			break;
		}
		case 53:
{
			Write((MsgCCGameOverInfo)value, dest);
			break;
		}
		case 54:
{
			Write((MsgCCGiveUpCardData)value, dest);
			break;
		}
		case 55:
{
			Write((MsgCCPlayer)value, dest);
			break;
		}
		case 56:
{
			Write((MsgCCPlayerAllGameLog)value, dest);
			break;
		}
		case 57:
{
			Write((MsgCCPlayerCardLog)value, dest);
			break;
		}
		case 58:
{
			Write((MsgCCPlayerGameLog)value, dest);
			break;
		}
		case 59:
{
			Write((MsgCCRoomGameOver)value, dest);
			break;
		}
		case 60:
{
			Write((MsgCCRoomInfo)value, dest);
			break;
		}
		case 61:
{
			Write((MsgCCRoomShowDown)value, dest);
			break;
		}
		case 62:
{
			Write((MsgChampionship)value, dest);
			break;
		}
		case 63:
{
			Write((MsgChampionshipList)value, dest);
			break;
		}
		case 64:
{
			Write((MsgChat)value, dest);
			break;
		}
		case 65:
{
			Write((MsgCheckGameData)value, dest);
			break;
		}
		case 66:
{
			Write((MsgCheckState)value, dest);
			break;
		}
		case 67:
{
			Write((MsgChoiceCard)value, dest);
			break;
		}
		case 68:
{
			Write((MsgClubListInfo)value, dest);
			break;
		}
		case 69:
{
			Write((MsgClubRoomInfo)value, dest);
			break;
		}
		case 70:
{
			Write((MsgClubRoomList)value, dest);
			break;
		}
		case 71:
{
			Write((MsgClubRoomType)value, dest);
			break;
		}
		case 72:
{
			Write((MsgCollectReward)value, dest);
			break;
		}
		case 73:
{
			Write((MsgCollectSymbol)value, dest);
			break;
		}
		case 74:
{
			Write((MsgCommonMail)value, dest);
			break;
		}
		case 75:
{
			Write((MsgCommonRecordEvent)value, dest);
			break;
		}
		case 76:
{
			Write((MsgCompleteAchievement)value, dest);
			break;
		}
		case 77:
{
			Write((MsgContract)value, dest);
			break;
		}
		case 78:
{
			Write((MsgContractResult)value, dest);
			break;
		}
		case 79:
{
			Write((MsgCreatePlayer)value, dest);
			break;
		}
		case 80:
{
			Write((MsgCreatePrivateRoom)value, dest);
			break;
		}
		case 81:
{
			Write((MsgDataHead)value, dest);
			break;
		}
		case 82:
{
			Write((MsgDeleteMail)value, dest);
			break;
		}
		case 83:
{
			Write((MsgDeskGroup)value, dest);
			break;
		}
		case 84:
{
			Write((MsgDissRoomInfo)value, dest);
			break;
		}
		case 85:
{
			Write((MsgEnterGame)value, dest);
			break;
		}
		case 86:
{
			Write((MsgEnterPrivateRoom)value, dest);
			break;
		}
		case 87:
{
			Write((MsgFightingRecord)value, dest);
			break;
		}
		case 88:
{
			Write((MsgFightingRecordCount)value, dest);
			break;
		}
		case 89:
{
			Write((MsgFishGroup)value, dest);
			break;
		}
		case 90:
{
			Write((MsgFishHitInfo)value, dest);
			break;
		}
		case 91:
{
			Write((MsgFishHitResult)value, dest);
			break;
		}
		case 92:
{
			Write((MsgFishPlayerInfo)value, dest);
			break;
		}
		case 93:
{
			Write((MsgFishRoomInfo)value, dest);
			break;
		}
		case 94:
{
			Write((MsgFlowerData)value, dest);
			break;
		}
		case 95:
{
			Write((MsgFlowerList)value, dest);
			break;
		}
		case 96:
{
			Write((MsgFreeMoney)value, dest);
			break;
		}
		case 97:
{
			Write((MsgFriendBase)value, dest);
			break;
		}
		case 98:
{
			Write((MsgFriendDetail)value, dest);
			break;
		}
		case 99:
{
			Write((MsgFriendGift)value, dest);
			break;
		}
		case 100:
{
			Write((MsgFriendGiftResult)value, dest);
			break;
		}
		case 101:
{
			Write((MsgFriendList)value, dest);
			break;
		}
		case 102:
{
			Write((MsgGainReward)value, dest);
			break;
		}
		case 103:
{
			// MsgGameinfo at 103 precedes the MsgGDYPosker run from 104 to 113 because, with case
			// ignored, a sorts before D. The run itself is ordered by the suffix after the shared
			// prefix, from Acton to UserOutCard.
			Write((MsgGameinfo)value, dest);
			break;
		}
		case 104:
{
			Write((MsgGDYPoskerActon)value, dest);
			break;
		}
		case 105:
{
			Write((MsgGDYPoskerCardInfo)value, dest);
			break;
		}
		case 106:
{
			Write((MsgGDYPoskerGameOverInfo)value, dest);
			break;
		}
		case 107:
{
			Write((MsgGDYPoskerInfo)value, dest);
			break;
		}
		case 108:
{
			Write((MsgGDYPoskerOutCardInfo)value, dest);
			break;
		}
		case 109:
{
			Write((MsgGDYPoskerPlayer)value, dest);
			break;
		}
		case 110:
{
			Write((MsgGDYPoskerRoom)value, dest);
			break;
		}
		case 111:
{
			Write((MsgGDYPoskerRoomShowDown)value, dest);
			break;
		}
		case 112:
{
			Write((MsgGDYPoskerUserOperate)value, dest);
			break;
		}
		case 113:
{
			Write((MsgGDYPoskerUserOutCard)value, dest);
			break;
		}
		case 114:
{
			Write((MsgGetEnvelope)value, dest);
			break;
		}
		case 115:
{
			Write((MsgGift)value, dest);
			break;
		}
		case 116:
{
			Write((MsgGiftCardInfo)value, dest);
			break;
		}
		case 117:
{
			Write((MsgGiftRoleCount)value, dest);
			break;
		}
		case 118:
{
			Write((MsgGoBackGame)value, dest);
			break;
		}
		case 119:
{
			Write((MsgGuanDanPlayer)value, dest);
			break;
		}
		case 120:
{
			Write((MsgGuandanRoom)value, dest);
			break;
		}
		case 121:
{
			Write((MsgGuanDanShowDown)value, dest);
			break;
		}
		case 122:
{
			Write((MsgHorseGroup)value, dest);
			break;
		}
		case 123:
{
			Write((MsgHorsePlayerBetInfo)value, dest);
			break;
		}
		case 124:
{
			Write((MsgHorsePlayerInfo)value, dest);
			break;
		}
		case 125:
{
			Write((MsgHorsePlayerRankInfo)value, dest);
			break;
		}
		case 126:
{
			Write((MsgHorseRaceResult)value, dest);
			break;
		}
		case 127:
{
			Write((MsgHorseRoomInfo)value, dest);
			break;
		}
		case 128:
{
			Write((MsgHorseRoundBetInfo)value, dest);
			break;
		}
		case 129:
{
			Write((MsgHorseShowPlayerInfo)value, dest);
			break;
		}
		case 130:
{
			Write((MsgIconSetProgressInfo)value, dest);
			break;
		}
		// Worked case: a value handed in with key 131 is cast to MsgInt and written by that
		// overload. The same value arriving with key 273 would hit the cast to MsgString. That
		// cast throws InvalidCastException unless the value's runtime type is MsgString or derives
		// from it, so pairing the correct key with each value is the caller's job.
		case 131:
{
			Write((MsgInt)value, dest);
			break;
		}
		case 132:
{
			Write((MsgInviteEnter)value, dest);
			break;
		}
		case 133:
{
			Write((MsgItem)value, dest);
			break;
		}
		case 134:
{
			Write((MsgItemCont)value, dest);
			break;
		}
		case 135:
{
			Write((MsgItemParam)value, dest);
			break;
		}
		case 136:
{
			Write((MsgJackpots)value, dest);
			break;
		}
		case 137:
{
			Write((MsgJoinQualifying)value, dest);
			break;
		}
		case 138:
{
			Write((MsgKPI)value, dest);
			break;
		}
		case 139:
{
			Write((MsgKPICount)value, dest);
			break;
		}
		case 140:
{
			Write((MsgLandCardData)value, dest);
			break;
		}
		case 141:
{
			Write((MsgLandlordAction)value, dest);
			break;
		}
		case 142:
{
			Write((MsgLandlordCardInfo)value, dest);
			break;
		}
		case 143:
{
			Write((MsgLandlordGameOverInfo)value, dest);
			break;
		}
		case 144:
{
			Write((MsgLandlordPlayer)value, dest);
			break;
		}
		case 145:
{
			Write((MsgLandlordPlayerInfo)value, dest);
			break;
		}
		case 146:
{
			Write((MsgLandlordRecord)value, dest);
			break;
		}
		case 147:
{
			Write((MsgLandlordRecordData)value, dest);
			break;
		}
		case 148:
{
			Write((MsgLandlordRoom)value, dest);
			break;
		}
		case 149:
{
			Write((MsgLandlordRoomGameOver)value, dest);
			break;
		}
		case 150:
{
			Write((MsgLandlordRoomShowDown)value, dest);
			break;
		}
		case 151:
{
			Write((MsgLandlordUserOutCard)value, dest);
			break;
		}
		case 152:
{
			Write((MsgLimitUse)value, dest);
			break;
		}
		case 153:
{
			Write((MsgLimitUseCont)value, dest);
			break;
		}
		case 154:
{
			Write((MsgListen)value, dest);
			break;
		}
		case 155:
{
			Write((MsgLoadPlayer)value, dest);
			break;
		}
		case 156:
{
			Write((MsgLogin)value, dest);
			break;
		}
		case 157:
{
			Write((MsgLookMail)value, dest);
			break;
		}
		case 158:
{
			Write((MsgMahJongPlayer)value, dest);
			break;
		}
		case 159:
{
			Write((MsgMahJongPrivateRoom)value, dest);
			break;
		}
		case 160:
{
			Write((MsgMahJongRoom)value, dest);
			break;
		}
		case 161:
{
			Write((MsgMailList)value, dest);
			break;
		}
		case 162:
{
			Write((MsgMendFlower)value, dest);
			break;
		}
		case 163:
{
			Write((MsgMissionInfo)value, dest);
			break;
		}
		case 164:
{
			Write((MsgMissionList)value, dest);
			break;
		}
		case 165:
{
			Write((MsgMissionReward)value, dest);
			break;
		}
		// The MsgNiuNiu keys 166 to 173 come before the MsgNNRC keys 174 to 188 because, with case
		// ignored, i sorts before n. Both groups share the Msg and N start but diverge at the next
		// letter.
		case 166:
{
			Write((MsgNiuNiuApplyBankerInfo)value, dest);
			break;
		}
		case 167:
{
			Write((MsgNiuNiuBetInfo)value, dest);
			break;
		}
		case 168:
{
			Write((MsgNiuNiuCard)value, dest);
			break;
		}
		case 169:
{
			Write((MsgNiuNiuPlayerBetInfo)value, dest);
			break;
		}
		case 170:
{
			Write((MsgNiuNiuPlayerInfo)value, dest);
			break;
		}
		case 171:
{
			Write((MsgNiuNiuRoomDeskVicAndDef)value, dest);
			break;
		}
		case 172:
{
			Write((MsgNiuNiuRoomInfo)value, dest);
			break;
		}
		case 173:
{
			Write((MsgNiuNiuRoomVicAndDefInfo)value, dest);
			break;
		}
		case 174:
{
			Write((MsgNNRCCardInfo)value, dest);
			break;
		}
		case 175:
{
			Write((MsgNNRCGameOver)value, dest);
			break;
		}
		case 176:
{
			Write((MsgNNRCGameOverInfo)value, dest);
			break;
		}
		case 177:
{
			Write((MsgNNRCGrabData)value, dest);
			break;
		}
		case 178:
{
			Write((MsgNNRCMatchCardCTS)value, dest);
			break;
		}
		case 179:
{
			Write((MsgNNRCMatchCardSTC)value, dest);
			break;
		}
		case 180:
{
			Write((MsgNNRCNiuType)value, dest);
			break;
		}
		case 181:
{
			Write((MsgNNRCNotOutPour)value, dest);
			break;
		}
		case 182:
{
			Write((MsgNNRCOutPour)value, dest);
			break;
		}
		case 183:
{
			Write((MsgNNRCPlayer)value, dest);
			break;
		}
		case 184:
{
			Write((MsgNNRCPlayerAllGameLog)value, dest);
			break;
		}
		case 185:
{
			Write((MsgNNRCPlayerCardLog)value, dest);
			break;
		}
		case 186:
{
			Write((MsgNNRCPlayerGameLog)value, dest);
			break;
		}
		case 187:
{
			Write((MsgNNRCRoomInfo)value, dest);
			break;
		}
		case 188:
{
			Write((MsgNNRCRoomShowDown)value, dest);
			break;
		}
		case 189:
{
			Write((MsgOtherInfo)value, dest);
			break;
		}
		case 190:
{
			Write((MsgOutCard)value, dest);
			break;
		}
		case 191:
{
			Write((MsgOutCardData)value, dest);
			break;
		}
		case 192:
{
			Write((MsgPart)value, dest);
			break;
		}
		case 193:
{
			Write((MsgPlayerInfo)value, dest);
			break;
		}
		case 194:
{
			Write((MsgPlayerKillInfo)value, dest);
			break;
		}
		case 195:
{
			Write((MsgPlayerState)value, dest);
			break;
		}
		case 196:
{
			Write((MsgPour)value, dest);
			break;
		}
		case 197:
{
			Write((MsgPrizePool)value, dest);
			break;
		}
		case 198:
{
			Write((MsgQualifyingData)value, dest);
			break;
		}
		case 199:
{
			Write((MsgQualifyingDataList)value, dest);
			break;
		}
		case 200:
{
			Write((MsgQualifyingRankList)value, dest);
			break;
		}
		case 201:
{
			Write((MsgQualifyingRecord)value, dest);
			break;
		}
		case 202:
{
			Write((MsgQualifyingRecordCount)value, dest);
			break;
		}
		case 203:
{
			Write((MsgQuickUnlockIconInfo)value, dest);
			break;
		}
		case 204:
{
			Write((MsgRaisePour)value, dest);
			break;
		}
		case 205:
{
			Write((MsgRankingPlayer)value, dest);
			break;
		}
		case 206:
{
			Write((MsgRankingTop)value, dest);
			break;
		}
		case 207:
{
			Write((MsgRankQualifying)value, dest);
			break;
		}
		case 208:
{
			Write((MsgRecommend)value, dest);
			break;
		}
		case 209:
{
			Write((MsgRecommendList)value, dest);
			break;
		}
		case 210:
{
			Write((MsgRecordEvent)value, dest);
			break;
		}
		case 211:
{
			Write((MsgRecordInfo)value, dest);
			break;
		}
		case 212:
{
			Write((MsgRecordInfoList)value, dest);
			break;
		}
		case 213:
{
			Write((MsgRecordInfoNode)value, dest);
			break;
		}
		case 214:
{
			Write((MsgRecordNodeList)value, dest);
			break;
		}
		case 215:
{
			Write((MsgRecordRoleInfo)value, dest);
			break;
		}
		case 216:
{
			Write((MsgRecordRoomInfo)value, dest);
			break;
		}
		case 217:
{
			Write((MsgRecordShowDown)value, dest);
			break;
		}
		case 218:
{
			Write((MsgRecordSubmitData)value, dest);
			break;
		}
		case 219:
{
			Write((MsgRequestList)value, dest);
			break;
		}
		case 220:
{
			Write((MsgRequestMail)value, dest);
			break;
		}
		case 221:
{
			Write((MsgRequestQuit)value, dest);
			break;
		}
		case 222:
{
			Write((MsgResetCoins)value, dest);
			break;
		}
		case 223:
{
			Write((MsgResGift)value, dest);
			break;
		}
		case 224:
{
			Write((MsgReward)value, dest);
			break;
		}
		case 225:
{
			Write((MsgRewardData)value, dest);
			break;
		}
		case 226:
{
			Write((MsgRewardList)value, dest);
			break;
		}
		case 227:
{
			Write((MsgRoleAction)value, dest);
			break;
		}
		case 228:
{
			Write((MsgRoleCathecticCount)value, dest);
			break;
		}
		case 229:
{
			Write((MsgRoleHost)value, dest);
			break;
		}
		case 230:
{
			Write((MsgRoleHostCount)value, dest);
			break;
		}
		case 231:
{
			Write((MsgRoleScore)value, dest);
			break;
		}
		case 232:
{
			Write((MsgRoleState)value, dest);
			break;
		}
		case 233:
{
			Write((MsgRoleStateCount)value, dest);
			break;
		}
		case 234:
{
			Write((MsgRoomInfo)value, dest);
			break;
		}
		case 235:
{
			Write((MsgRoomInfoList)value, dest);
			break;
		}
		case 236:
{
			Write((MsgRoulette)value, dest);
			break;
		}
		case 237:
{
			Write((MsgRunFastActon)value, dest);
			break;
		}
		case 238:
{
			Write((MsgRunFastAllHistoryScore)value, dest);
			break;
		}
		case 239:
{
			Write((MsgRunFastCardInfo)value, dest);
			break;
		}
		case 240:
{
			Write((MsgRunFastGameOverInfo)value, dest);
			break;
		}
		case 241:
{
			Write((MsgRunFastHistoryScore)value, dest);
			break;
		}
		case 242:
{
			Write((MsgRunFastHistorySingleScore)value, dest);
			break;
		}
		case 243:
{
			Write((MsgRunFastPlayer)value, dest);
			break;
		}
		case 244:
{
			Write((MsgRunFastRoom)value, dest);
			break;
		}
		case 245:
{
			Write((MsgRunFastRoomShowDown)value, dest);
			break;
		}
		case 246:
{
			Write((MsgRunFastUserOutCard)value, dest);
			break;
		}
		case 247:
{
			Write((MsgSaveAccountInfo)value, dest);
			break;
		}
		case 248:
{
			Write((MsgSearchPlayerInfo)value, dest);
			break;
		}
		case 249:
{
			Write((MsgSellItem)value, dest);
			break;
		}
		case 250:
{
			Write((MsgSellItemUpdate)value, dest);
			break;
		}
		case 251:
{
			Write((MsgSerialBetInfo)value, dest);
			break;
		}
		case 252:
{
			Write((MsgSession)value, dest);
			break;
		}
		case 253:
{
			Write((MsgSetSession)value, dest);
			break;
		}
		case 254:
{
			Write((MsgShopBonusInfo)value, dest);
			break;
		}
		case 255:
{
			Write((MsgShopInfo)value, dest);
			break;
		}
		// Key 256 is the first label above the range 0 to 255 of a single byte. Nothing here
		// treats it differently because the switch and its labels work on a full int, and every
		// later key to 399 is handled the same way.
		case 256:
{
			Write((MsgShowDown)value, dest);
			break;
		}
		case 257:
{
			Write((MsgShowDownCount)value, dest);
			break;
		}
		case 258:
{
			Write((MsgShowDownEvent)value, dest);
			break;
		}
		case 259:
{
			Write((MsgShowDownRole)value, dest);
			break;
		}
		case 260:
{
			Write((MsgShowMaxFlower)value, dest);
			break;
		}
		case 261:
{
			Write((MsgSlotsCollect)value, dest);
			break;
		}
		case 262:
{
			Write((MsgSlotsMachine)value, dest);
			break;
		}
		case 263:
{
			Write((MsgSlotsPlayerInfo)value, dest);
			break;
		}
		case 264:
{
			Write((MsgSlotsPull)value, dest);
			break;
		}
		case 265:
{
			Write((MsgSlotsResult)value, dest);
			break;
		}
		case 266:
{
			Write((MsgSlotsRoomFeatureCollect)value, dest);
			break;
		}
		case 267:
{
			Write((MsgSlotsRoomInfo)value, dest);
			break;
		}
		case 268:
{
			Write((MsgSlotsWheel)value, dest);
			break;
		}
		case 269:
{
			Write((MsgStatisticsInfo)value, dest);
			break;
		}
		case 270:
{
			Write((MsgStatisticsList)value, dest);
			break;
		}
		case 271:
{
			Write((MsgStoreBuyItem)value, dest);
			break;
		}
		case 272:
{
			Write((MsgStoreBuyItemInfo)value, dest);
			break;
		}
		case 273:
{
			Write((MsgString)value, dest);
			break;
		}
		case 274:
{
			Write((MsgSystem)value, dest);
			break;
		}
		case 275:
{
			Write((MsgSystemMail)value, dest);
			break;
		}
		case 276:
{
			Write((MsgSystemTemplate)value, dest);
			break;
		}
		case 277:
{
			Write((MsgTempList)value, dest);
			break;
		}
		case 278:
{
			Write((MsgTempRoleInfo)value, dest);
			break;
		}
		case 279:
{
			Write((MsgTempRoomInfo)value, dest);
			break;
		}
		case 280:
{
			Write((MsgTexasPokerPlayerInfo)value, dest);
			break;
		}
		case 281:
{
			Write((MsgTexasPokerRoomInfo)value, dest);
			break;
		}
		case 282:
{
			Write((MsgTickCathetic)value, dest);
			break;
		}
		case 283:
{
			Write((MsgTip)value, dest);
			break;
		}
		case 284:
{
			Write((MsgTipItem)value, dest);
			break;
		}
		case 285:
{
			Write((MsgTipItemUpdate)value, dest);
			break;
		}
		case 286:
{
			Write((MsgTWCardData)value, dest);
			break;
		}
		case 287:
{
			Write((MsgTWCardDataCSC)value, dest);
			break;
		}
		case 288:
{
			Write((MsgTWCardInfo)value, dest);
			break;
		}
		case 289:
{
			Write((MsgTWClientCardData)value, dest);
			break;
		}
		case 290:
{
			Write((MsgTWGameOverInfo)value, dest);
			break;
		}
		case 291:
{
			Write((MsgTWGiveUpCardData)value, dest);
			break;
		}
		case 292:
{
			Write((MsgTWPlayer)value, dest);
			break;
		}
		case 293:
{
			Write((MsgTWPlayerAllGameLog)value, dest);
			break;
		}
		case 294:
{
			Write((MsgTWPlayerCardLog)value, dest);
			break;
		}
		case 295:
{
			Write((MsgTWPlayerGameLog)value, dest);
			break;
		}
		case 296:
{
			Write((MsgTWRoomGameOver)value, dest);
			break;
		}
		case 297:
{
			Write((MsgTWRoomInfo)value, dest);
			break;
		}
		case 298:
{
			Write((MsgTWRoomShowDown)value, dest);
			break;
		}
		case 299:
{
			Write((MsgUnlockIconInfo)value, dest);
			break;
		}
		case 300:
{
			Write((MsgUnlockIconSet)value, dest);
			break;
		}
		case 301:
{
			Write((MsgUpdateValue)value, dest);
			break;
		}
		case 302:
{
			Write((MsgUseItem)value, dest);
			break;
		}
		case 303:
{
			Write((MsgUseItemUpdate)value, dest);
			break;
		}
		case 304:
{
			Write((MsgUserAction)value, dest);
			break;
		}
		case 305:
{
			Write((MsgUserOperate)value, dest);
			break;
		}
		case 306:
{
			Write((MsgUserOutCard)value, dest);
			break;
		}
		case 307:
{
			Write((MsgUserPower)value, dest);
			break;
		}
		case 308:
{
			Write((MsgUseSkill)value, dest);
			break;
		}
		case 309:
{
			Write((MsgVector)value, dest);
			break;
		}
		case 310:
{
			Write((MsgViewerlist)value, dest);
			break;
		}
		case 311:
{
			Write((MsgViewPlayersList)value, dest);
			break;
		}
		case 312:
{
			Write((MsgVLP)value, dest);
			break;
		}
		case 313:
{
			Write((MsgWeaveCard)value, dest);
			break;
		}
		case 314:
{
			Write((MsgWheelAttrib)value, dest);
			break;
		}
		// Key 315 opens the T-prefixed run that closes the table at 399, 85 keys in all. Together
		// with keys 0 to 12 and the Msg run's 302 keys, that makes 13 + 302 + 85 = 400 cases,
		// matching the labels 0 through 399.
		case 315:
{
			Write((TAchievementConditionType)value, dest);
			break;
		}
		case 316:
{
			Write((TAchievementState)value, dest);
			break;
		}
		case 317:
{
			Write((TAmerceState)value, dest);
			break;
		}
		case 318:
{
			Write((TBarState)value, dest);
			break;
		}
		case 319:
{
			Write((TBlackJackState)value, dest);
			break;
		}
		case 320:
{
			Write((TCardsType)value, dest);
			break;
		}
		case 321:
{
			Write((TCCCardType)value, dest);
			break;
		}
		case 322:
{
			Write((TCCHappyType)value, dest);
			break;
		}
		case 323:
{
			Write((TCCPlayerState)value, dest);
			break;
		}
		case 324:
{
			Write((TCCRoomState)value, dest);
			break;
		}
		case 325:
{
			Write((TChannel)value, dest);
			break;
		}
		case 326:
{
			Write((TConditionType)value, dest);
			break;
		}
		case 327:
{
			Write((TCostType)value, dest);
			break;
		}
		case 328:
{
			Write((TDirection)value, dest);
			break;
		}
		case 329:
{
			Write((TDotType)value, dest);
			break;
		}
		case 330:
{
			Write((TErrorType)value, dest);
			break;
		}
		case 331:
{
			Write((TEvent)value, dest);
			break;
		}
		case 332:
{
			Write((TGameOtherInfo)value, dest);
			break;
		}
		case 333:
{
			Write((TGameRoomKind)value, dest);
			break;
		}
		case 334:
{
			Write((TGameRoomType)value, dest);
			break;
		}
		// TGameSpecialKind at 335 sorts ahead of its longer-named variants at 336 to 343. When one
		// name is a prefix of another, the shorter name comes first. The variants then order among
		// themselves by their suffixes, BaZhou through YunCheng.
		case 335:
{
			Write((TGameSpecialKind)value, dest);
			break;
		}
		case 336:
{
			Write((TGameSpecialKindBaZhou)value, dest);
			break;
		}
		case 337:
{
			Write((TGameSpecialKindJiaXing)value, dest);
			break;
		}
		case 338:
{
			Write((TGameSpecialKindQuZhou)value, dest);
			break;
		}
		case 339:
{
			Write((TGameSpecialKindShanDong)value, dest);
			break;
		}
		case 340:
{
			Write((TGameSpecialKindShenYang)value, dest);
			break;
		}
		case 341:
{
			Write((TGameSpecialKindWuXi)value, dest);
			break;
		}
		case 342:
{
			Write((TGameSpecialKindYanTai)value, dest);
			break;
		}
		case 343:
{
			Write((TGameSpecialKindYunCheng)value, dest);
			break;
		}
		case 344:
{
			Write((TGDYPoskerCT)value, dest);
			break;
		}
		case 345:
{
			Write((TGDYPoskerLaiZiCT)value, dest);
			break;
		}
		case 346:
{
			Write((TGDYPoskerPlayerState)value, dest);
			break;
		}
		case 347:
{
			Write((TGDYPoskerPlayerWik)value, dest);
			break;
		}
		case 348:
{
			Write((TGDYPoskerState)value, dest);
			break;
		}
		case 349:
{
			Write((TGuanDanCT)value, dest);
			break;
		}
		case 350:
{
			Write((TGuanDanGameState)value, dest);
			break;
		}
		case 351:
{
			Write((TGuanDanRoleState)value, dest);
			break;
		}
		case 352:
{
			Write((TGuanDanState)value, dest);
			break;
		}
		case 353:
{
			Write((THorseBetResultType)value, dest);
			break;
		}
		case 354:
{
			Write((THorseRoundBetType)value, dest);
			break;
		}
		case 355:
{
			Write((THorseState)value, dest);
			break;
		}
		case 356:
{
			Write((TKPIType)value, dest);
			break;
		}
		case 357:
{
			Write((TLandlordCardType)value, dest);
			break;
		}
		case 358:
{
			Write((TLandlordPlayerState)value, dest);
			break;
		}
		case 359:
{
			Write((TLandlordPlayerWik)value, dest);
			break;
		}
		case 360:
{
			Write((TLandlordRoomSpecialType)value, dest);
			break;
		}
		case 361:
{
			Write((TLandlordRoomState)value, dest);
			break;
		}
		case 362:
{
			Write((TMahJongASK)value, dest);
			break;
		}
		case 363:
{
			Write((TMahJongCHR)value, dest);
			break;
		}
		// Because letter case is ignored, TMahJonGCmdRecord, despite its capital G, sits at 364
		// between TMahJongCHR (363) and TMahJongRoleState (365). Its cast must still name the type
		// exactly as spelled, capital G included.
		case 364:
{
			Write((TMahJonGCmdRecord)value, dest);
			break;
		}
		case 365:
{
			Write((TMahJongRoleState)value, dest);
			break;
		}
		case 366:
{
			Write((TMahJongShowDownEvent)value, dest);
			break;
		}
		case 367:
{
			Write((TMahJongState)value, dest);
			break;
		}
		case 368:
{
			Write((TMailType)value, dest);
			break;
		}
		case 369:
{
			Write((TMissionState)value, dest);
			break;
		}
		case 370:
{
			Write((TMoneyFlow)value, dest);
			break;
		}
		case 371:
{
			Write((TMsgChannel)value, dest);
			break;
		}
		case 372:
{
			Write((TNiuNiuPlayer)value, dest);
			break;
		}
		case 373:
{
			Write((TNiuNiuPlayerType)value, dest);
			break;
		}
		case 374:
{
			Write((TNiuNiuState)value, dest);
			break;
		}
		case 375:
{
			Write((TNNRCPlayerState)value, dest);
			break;
		}
		case 376:
{
			Write((TNNRCState)value, dest);
			break;
		}
		case 377:
{
			Write((TNNRCType)value, dest);
			break;
		}
		case 378:
{
			Write((TPlayerFlagBit)value, dest);
			break;
		}
		case 379:
{
			Write((TPokerModle)value, dest);
			break;
		}
		case 380:
{
			Write((TPokerRoleState)value, dest);
			break;
		}
		case 381:
{
			Write((TRMBFlow)value, dest);
			break;
		}
		case 382:
{
			Write((TRobotLuaEvent)value, dest);
			break;
		}
		case 383:
{
			Write((TRunFastCT)value, dest);
			break;
		}
		case 384:
{
			Write((TRunFastPlayerState)value, dest);
			break;
		}
		case 385:
{
			Write((TRunFastPlayerWik)value, dest);
			break;
		}
		case 386:
{
			Write((TRunFastState)value, dest);
			break;
		}
		case 387:
{
			Write((TSex)value, dest);
			break;
		}
		case 388:
{
			Write((TShopLabelType)value, dest);
			break;
		}
		case 389:
{
			Write((TShowDownState)value, dest);
			break;
		}
		case 390:
{
			Write((TSyncDataType)value, dest);
			break;
		}
		case 391:
{
			Write((TSystemType)value, dest);
			break;
		}
		case 392:
{
			Write((TTexasPokerState)value, dest);
			break;
		}
		case 393:
{
			Write((TTWCardType)value, dest);
			break;
		}
		case 394:
{
			Write((TTWPlayerState)value, dest);
			break;
		}
		case 395:
{
			Write((TTWRoomState)value, dest);
			break;
		}
		case 396:
{
			Write((TTWSpecialType)value, dest);
			break;
		}
		case 397:
{
			Write((TUdpControlCmd)value, dest);
			break;
		}
		case 398:
{
			Write((TUdpControlFlag)value, dest);
			break;
		}
		// TViewState at 399 holds the highest key. A key of 400 or more, like any negative key,
		// reaches no label. The switch has no default, so Serialize returns without writing
		// anything to dest and without raising an error, and the caller gets an empty result
		// rather than an exception.
		case 399:
{
			Write((TViewState)value, dest);
			break;
		}
	        }
        }
    }
}
