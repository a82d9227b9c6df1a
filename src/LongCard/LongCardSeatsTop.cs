/*
 * Animates the top seat's discarded card from where it came from to an interim point, then hands
 * it to the paused out-card display. HandOutCard picks a start transform, runs the base
 * StartOutCard, scales and moves the current river card with DOTween, and calls PauseShowOutCard
 * when the move ends.
 */
using DG.Tweening;
using UnityEngine;
using SolnoVia;

namespace LongCard
{
    public class LongCardSeatsTop : LongCardSeats
    {
        public override void StartOutCard()
        {
            base.StartOutCard();
        }

        public override bool HandOutCard()
        {
            // In live play the card starts at the held-card node; in record playback it starts at
            // the out-card instance, or at the show-down node when that instance is missing.
            Transform StartSeatTransform = null;
            if (!PlayerData.GameRecord)
            {
                StartSeatTransform = mAholdCard.transform;
            }
            else
            {
                var OutCardInstance = GetOutCardInstance();
                StartSeatTransform = null == OutCardInstance ? null : OutCardInstance.transform;
                if (null == StartSeatTransform)
                {
                    StartSeatTransform = mAholdShowDownCard.transform;
                }
            }

            StartOutCard();
            LongCardRiverCardGUI CurrRiverCard = GetCurrentRiver();
            // StartOutCard has already run by this point, so returning false here skips only the
            // animation and the base hand-out.
            if (null == CurrRiverCard)
            {
                return false;
            }
            CurrRiverCard.RecordRiverData();

            float scaleTimes = mMahJongCommonData.transition_scale_times;
            float moveTime = mMahJongCommonData.transition_move_time;

            CurrRiverCard.transform.DOScale(scaleTimes, moveTime);
            CurrRiverCard.RefreshCardState(true);
            // Both world positions are converted into the river card's parent space, because
            // DOLocalMove and localPosition work in that space.
            Vector3 StartValue = CurrRiverCard.transform.parent.InverseTransformPoint(StartSeatTransform.position);
            Vector3 EndValue = CurrRiverCard.transform.parent.InverseTransformPoint(mInterimTransform.transform.position);
            CurrRiverCard.transform.localPosition = StartValue;
            CurrRiverCard.transform.DOLocalMove(EndValue, moveTime).OnComplete(() =>
            {
                PauseShowOutCard(CurrRiverCard);
            });
            // This runs as soon as the tween starts, not when it completes.
            base.HandOutCard();

            return true;
        }
    }
}
