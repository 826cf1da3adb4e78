namespace WPF_RadComboBox_Binding {
    #region Contexts
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class TeamPlayersEntities : global::System.Data.Objects.ObjectContext {
        
        private global::System.Data.Objects.ObjectSet<Player> _Players;
        private global::System.Data.Objects.ObjectSet<Team> _Teams;
        
        #region Constructors
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public TeamPlayersEntities() : 
                base("name=TeamPlayersEntities", "TeamPlayersEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public TeamPlayersEntities(string connectionString) : 
                base(connectionString, "TeamPlayersEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public TeamPlayersEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "TeamPlayersEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
        
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Player> Players {
            get {
                if ((this._Players == null)) {
                    this._Players = base.CreateObjectSet<Player>("Players");
                }
                return this._Players;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Team> Teams {
            get {
                if ((this._Teams == null)) {
                    this._Teams = base.CreateObjectSet<Team>("Teams");
                }
                return this._Teams;
            }
        }
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the Players EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPlayers(Player player) {
            base.AddObject("Players", player);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Teams EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTeams(Team team) {
            base.AddObject("Teams", team);
        }
        #endregion
    }
    #endregion
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TeamPlayersModel", Name="Player")]
    public class Player : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Player object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="playerName">Initial value of the PlayerName property.</param>
        /// <param name="teamID">Initial value of the TeamID property.</param>
        public static Player CreatePlayer(int id, string playerName, int teamID) {
            Player player = new Player();
            player.ID = id;
            player.PlayerName = playerName;
            player.TeamID = teamID;
            return player;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string PlayerName {
            get {
                return this._PlayerName;
            }
            set {
                this.ReportPropertyChanging("PlayerName");
                this._PlayerName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PlayerName");
            }
        }
        private string _PlayerName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int TeamID {
            get {
                return this._TeamID;
            }
            set {
                this.ReportPropertyChanging("TeamID");
                this._TeamID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeamID");
            }
        }
        private int _TeamID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TeamPlayersModel", "FK_Players_Teams", "Teams")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Team Team {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Team>("TeamPlayersModel.FK_Players_Teams", "Teams").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Team>("TeamPlayersModel.FK_Players_Teams", "Teams").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for setting the related Team. Use the Team property instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Team> TeamReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Team>("TeamPlayersModel.FK_Players_Teams", "Teams");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Team>("TeamPlayersModel.FK_Players_Teams", "Teams", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TeamPlayersModel", Name="Team")]
    public class Team : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Team object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="teamName">Initial value of the TeamName property.</param>
        public static Team CreateTeam(int id, string teamName) {
            Team team = new Team();
            team.Id = id;
            team.TeamName = teamName;
            return team;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string TeamName {
            get {
                return this._TeamName;
            }
            set {
                this.ReportPropertyChanging("TeamName");
                this._TeamName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TeamName");
            }
        }
        private string _TeamName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TeamPlayersModel", "FK_Players_Teams", "Players")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Player> Players {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Player>("TeamPlayersModel.FK_Players_Teams", "Players");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Player>("TeamPlayersModel.FK_Players_Teams", "Players", value);
                }
            }
        }
    }
    #endregion
    
}
