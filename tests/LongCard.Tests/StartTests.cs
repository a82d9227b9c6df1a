using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    // The start: Player -> Game.Awake -> OnLoad -> modules -> the login state machine.
    public class StartTests
    {
        [Fact]
        public void StartReachesLoginStates()
        {
            Host.Start();
            Host.Until(() => Game.Instance != null, "Game.Awake");
            Host.Until(() => ModuleManager.Instance.GetModule<LoginModule>() != null, "login module");
            Host.Frames(200);
        }
    }
}
