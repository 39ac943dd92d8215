#:project ../src/WaitForAllReadyVotes.csproj
using System.Reflection;

// Does the host's part, then runs a vote: a second a VOTES number.
var plugin = new WaitForAllReadyVotes.WaitForAllReadyVotes();
plugin.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(plugin, null);
var vote = new RoR2.VoteController { players = int.Parse(args[0]) };
foreach (var votes in args[1..])
{
    vote.votes = int.Parse(votes);
    vote.ServerUpdate();
    Console.WriteLine($"{votes}/{args[0]} voted, running {vote.timerIsActive}, timer {vote.Networktimer}");
}
