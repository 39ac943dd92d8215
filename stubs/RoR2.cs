// Stand-ins for the game's RoR2.VoteController, running a vote, and its generated On.RoR2 hooks,
// each wrapping the method as it stood.
namespace RoR2
{
    public class VoteController
    {
        public enum TimerStartCondition { WhileAnyVoteReceived, WhileAllVotesReceived }
        public TimerStartCondition timerStartCondition;
        public bool timerIsActive;
        public float Networktimer;
        public int players, votes;
        internal static System.Action<VoteController> serverUpdate = self => self.Update(), startTimer = self => self.Start();

        // Called once a second during a vote.
        public void ServerUpdate() => serverUpdate(this);
        public void StartTimer() => startTimer(this);

        void Update()
        {
            if (votes == 0 || timerStartCondition == TimerStartCondition.WhileAllVotesReceived && votes < players)
                timerIsActive = false;
            else if (timerIsActive)
                Networktimer--;
            else
                StartTimer();
        }

        void Start() { timerIsActive = true; Networktimer = 15f; }
    }
}

namespace On.RoR2
{
    using V = global::RoR2.VoteController;

    public static class VoteController
    {
        /// <summary>
        /// The empty remove means a hook can never be taken off in this stub, unlike the generated
        /// MonoMod events, where removing a hook undoes it.
        /// </summary>
        public static event System.Action<System.Action<V>, V> ServerUpdate { add { var next = V.serverUpdate; V.serverUpdate = self => value(next, self); } remove { } }
        public static event System.Action<System.Action<V>, V> StartTimer { add { var next = V.startTimer; V.startTimer = self => value(next, self); } remove { } }
    }
}
