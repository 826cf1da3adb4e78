/*
 * Tests the TeamPlayersEntities model against a fresh in-memory database seeded with Eagles (1)
 * and Hawks (2), Ann on team 1 and Bob on team 2. Most tests write and save in one context and
 * then check the result in a second context. That way the assertions read stored rows rather than
 * objects the first context already tracks. The tests cover LINQ queries, inserts, lazy navigation
 * in both directions, property change events and refusal of null names.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.EntityClient;
using System.Linq;
using WPF_RadComboBox_Binding;
using Xunit;

public class ModelTests {
    // Each test gets its own transient database; every context over the connection sees the same rows.
    private readonly EntityConnection connection;

    public ModelTests() {
        var effort = Effort.EntityConnectionFactory.CreateTransient("name=TeamPlayersEntities");
        connection = new EntityConnection(effort.GetMetadataWorkspace(), effort.StoreConnection);
        using (var context = new TeamPlayersEntities(connection)) {
            context.AddToTeams(Team.CreateTeam(1, "Eagles"));
            context.AddToTeams(Team.CreateTeam(2, "Hawks"));
            context.AddToPlayers(Player.CreatePlayer(1, "Ann", 1));
            context.AddToPlayers(Player.CreatePlayer(2, "Bob", 2));
            context.SaveChanges();
        }
    }

    /// <summary>
    /// Each call gives a new context with its own change tracking over the shared connection.
    /// </summary>
    private TeamPlayersEntities Open() { return new TeamPlayersEntities(connection); }

    [Fact]
    public void TeamsAreListedWithLinq() {
        using (var context = Open()) {
            // Sorting names in descending order puts Hawks before Eagles.
            Assert.Equal(new[] { "Hawks", "Eagles" }, context.Teams.OrderByDescending(t => t.TeamName).Select(t => t.TeamName).ToArray());
            // Only Hawks starts with H, so Single finds exactly one row.
            Assert.Equal(2, context.Teams.Single(t => t.TeamName.StartsWith("H")).Id);
        }
    }

    [Fact]
    public void PlayersAreAddedToTeamsAndListed() {
        using (var context = Open()) {
            context.AddToPlayers(Player.CreatePlayer(3, "Cid", 1));
            context.SaveChanges();
        }
        using (var context = Open())
            Assert.Equal(new[] { "Ann", "Cid" }, context.Players.Where(p => p.TeamID == 1).OrderBy(p => p.ID).Select(p => p.PlayerName).ToArray());
    }

    [Fact]
    public void PlayerTeamLoadsLazilyAndMovesThePlayer() {
        using (var context = Open()) {
            var ann = context.Players.Single(p => p.ID == 1);
            // Reading Value loads Ann's team on demand, since the query did not include it.
            Assert.Equal("Eagles", ann.TeamReference.Value.TeamName);
            ann.Team = context.Teams.Single(t => t.Id == 2);
            // Assigning the navigation updates the TeamID foreign key right away, before any save.
            Assert.Equal(2, ann.TeamID);
            context.SaveChanges();
        }
        using (var context = Open())
            Assert.Equal("Hawks", context.Players.Single(p => p.ID == 1).Team.TeamName);
    }

    [Fact]
    public void TeamPlayersLoadLazilyAndAddingGivesThePlayerTheTeam() {
        using (var context = Open()) {
            var hawks = context.Teams.Single(t => t.Id == 2);
            Assert.Equal(new[] { "Bob" }, hawks.Players.Select(p => p.PlayerName).ToArray());
            var ann = context.Players.Single(p => p.ID == 1);
            // Adding to one side of the relationship also sets the other side, so Ann's Team and
            // TeamID follow without a save.
            hawks.Players.Add(ann);
            Assert.Same(hawks, ann.Team);
            Assert.Equal(2, ann.TeamID);
        }
    }

    [Fact]
    public void RenameNotifiesAndIsStored() {
        var events = new List<string>();
        using (var context = Open()) {
            var eagles = context.Teams.Single(t => t.Id == 1);
            eagles.PropertyChanging += (s, e) => events.Add("changing " + e.PropertyName);
            eagles.PropertyChanged += (s, e) => events.Add("changed " + e.PropertyName);
            eagles.TeamName = "Falcons";
            context.Players.Single(p => p.ID == 2).PlayerName = "Rob";
            context.SaveChanges();
        }
        // Handlers are only on the team, so renaming Bob adds nothing; each change raises changing
        // before changed.
        Assert.Equal(new[] { "changing TeamName", "changed TeamName" }, events);
        using (var context = Open()) {
            Assert.Equal("Falcons", context.Teams.Single(t => t.Id == 1).TeamName);
            Assert.Equal("Rob", context.Players.Single(p => p.ID == 2).PlayerName);
        }
    }

    [Fact]
    public void MissingNameIsRefused() {
        // The factory methods refuse a null name before any context is involved.
        Assert.Throws<ConstraintException>(() => Team.CreateTeam(3, null));
        Assert.Throws<ConstraintException>(() => Player.CreatePlayer(3, null, 1));
        using (var context = Open()) {
            var ann = context.Players.Single(p => p.ID == 1);
            Assert.Throws<ConstraintException>(() => ann.PlayerName = null);
            // The setter threw before storing anything, so Ann's name is unchanged.
            Assert.Equal("Ann", ann.PlayerName);
        }
    }
}
