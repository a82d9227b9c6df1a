using System;

namespace GAMETimer
{

    /// <summary>
    /// Counts whole seconds and fires the callback once the count reaches zero; when it repeats,
    /// the count is reloaded.
    /// </summary>
    public class FixedSecondTrigger : SecondTrigger
    {
        private int _leftSecond;
        private Action _callBack;
        private bool _unLimited;
        private int _backupsSecond;

        public FixedSecondTrigger(int Second, Action callBack, int lefttime)
        {
            _leftSecond = Second;
            _callBack = callBack;
            // A lefttime of 0 or less makes the trigger repeat forever; any positive value makes
            // it fire once.
            _unLimited = lefttime > 0 ? false : true;
            _backupsSecond = _leftSecond;
        }

        protected override bool OnTick(float deltatime)
        {
            // Counts down once each tick, a second apart. The base class is not asked, as it would
            // raise the global second event once more for every timer.
            if ((_leftSecond -= 1) <= 0)
            {
                triggerFunc();

                return true;
            }

            return false;
        }

        private void triggerFunc()
        {
            if (_callBack != null)
            {
                _callBack();
            }

            if (_unLimited)
            {
                // Reloads the count after the callback, so the next firing comes a full period
                // later.
                _leftSecond = _backupsSecond;
            }
        }
    }
}
