/*
 * Hooks the game's vote controller so each server update sets the timer start condition to
 * WhileAllVotesReceived, and a countdown starting from idle begins at 5 seconds. Both hooks still
 * call the original method.
 */
using BepInEx;
using RoR2;

namespace WaitForAllReadyVotes
{
    [BepInPlugin(GUID, MODNAME, VERSION)]
    public sealed class WaitForAllReadyVotes : BaseUnityPlugin
    {
        public const string MODNAME = // Mod name
            "WaitForAllReadyVotes";
        public const string AUTHOR = // Author name
            "LanroLix";
        public const string GUID = // GUID used for identifying mod
            "com." + AUTHOR + "." + MODNAME;
        public const string VERSION = // Mod version
            "1.0.0";

        private void Awake()
        {
            // Method to run on startup
            On.RoR2.VoteController.ServerUpdate += (orig, self) =>
            {
                // Resetting only while inactive keeps a running countdown from being pushed back
                // to 5 on every update.
                if (!self.timerIsActive)
                {
                    self.Networktimer = 5f;
                }

                self.timerStartCondition = VoteController.TimerStartCondition.WhileAllVotesReceived;

                orig(self);
            };
            On.RoR2.VoteController.StartTimer += (orig, self) =>
            {
                // Read before orig, since StartTimer may activate the timer; an already running
                // countdown keeps its remaining time.
                bool wasTimerActive = self.timerIsActive;
                orig(self);
                if (!wasTimerActive)
                {
                    self.Networktimer = 5f;
                }
            };
        }

        private void Start()
        {
        }
    }
}
