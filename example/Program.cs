/*
 * Seeds two teams and three players into an in-memory database with one context, then prints every
 * team with its players and every player with their team through a fresh context. It then moves
 * Bob to team 2, renames team 1, saves, prints again and shows that a null player name is refused.
 * Every context is built on the same EntityConnection, so rows saved by one are visible to the
 * next.
 */
using System;
using System.Data;
using System.Data.EntityClient;
using System.Linq;
using WPF_RadComboBox_Binding;

// The host's part: opens the model over Effort's in-memory database, the stand-in for SQL Server.
class Program {
    static void Main() {
        var effort = Effort.EntityConnectionFactory.CreateTransient("name=TeamPlayersEntities");
        // The context is built from this EntityConnection, which pairs Effort's metadata workspace
        // with its store connection.
        var connection = new EntityConnection(effort.GetMetadataWorkspace(), effort.StoreConnection);
        using (var context = new TeamPlayersEntities(connection)) {
            context.AddToTeams(Team.CreateTeam(1, "Eagles"));
            context.AddToTeams(Team.CreateTeam(2, "Hawks"));
            context.AddToPlayers(Player.CreatePlayer(1, "Ann", 1));
            context.AddToPlayers(Player.CreatePlayer(2, "Bob", 1));
            context.AddToPlayers(Player.CreatePlayer(3, "Cid", 2));
            context.SaveChanges();
        }
        Print(connection);
        using (var context = new TeamPlayersEntities(connection)) {
            var bob = context.Players.Single(p => p.PlayerName == "Bob");
            // Setting the navigation property is enough to move the player; the tests show it also
            // updates TeamID.
            bob.Team = context.Teams.Single(t => t.Id == 2);
            context.Teams.Single(t => t.Id == 1).TeamName = "Falcons";
            context.SaveChanges();
            // After the move, Falcons lists only Ann and Hawks lists Bob and Cid, in whatever
            // order the collection loads.
            Print(connection);
            try {
                // The setter throws ConstraintException at once, before any save, so the name
                // keeps its old value.
                bob.PlayerName = null;
            } catch (ConstraintException e) {
                Console.WriteLine("Refused: " + e.Message);
            }
        }
    }

    static void Print(EntityConnection connection) {
        using (var context = new TeamPlayersEntities(connection)) {
            foreach (var team in context.Teams.OrderBy(t => t.Id))
                Console.WriteLine("{0}: {1}", team.TeamName, string.Join(", ", team.Players.Select(p => p.PlayerName)));
            foreach (var player in context.Players.OrderBy(p => p.ID))
                Console.WriteLine("{0} plays for {1}", player.PlayerName, player.Team.TeamName);
        }
    }
}
