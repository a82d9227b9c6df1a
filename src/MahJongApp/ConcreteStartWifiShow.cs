/*
 * An update step that never finishes: UpdateUI only clears its first-tick flag and returns false,
 * and Handle does nothing.
 */
namespace MahJongApp
{
    public class ConcreteStartWifiShow : ContextState
    {
        private bool IsFirst = true;

        public override void Handle(UpdateContext context)
        {

        }

        public override bool UpdateUI()
        {
            if (IsFirst)
            {
                IsFirst = false;
            }
            return false;
        }
    }
}
