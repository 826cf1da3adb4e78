// Stand-in for Entity Framework 4 (System.Data.Entity, namespaces System.Data.Objects, System.Data.Objects.DataClasses
// and System.Data.EntityClient): only the members that the model's generated code calls, each handing on to Entity Framework 6.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using Ef6 = System.Data.Entity.Core;

namespace System.Data.EntityClient {
    public class EntityConnection : Ef6.EntityClient.EntityConnection {
        public EntityConnection(string connectionString) : base(connectionString) { }
        public EntityConnection(Ef6.Metadata.Edm.MetadataWorkspace workspace, DbConnection connection) : base(workspace, connection) { }
    }
}

namespace System.Data.Objects {
    public class ObjectContext : Ef6.Objects.ObjectContext {
        public ObjectContext(string connectionString, string defaultContainerName) : base(connectionString, defaultContainerName) { }
        public ObjectContext(EntityClient.EntityConnection connection, string defaultContainerName) : base(connection, defaultContainerName) { }

        public new ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) where TEntity : class {
            return new ObjectSet<TEntity>(base.CreateObjectSet<TEntity>(entitySetName));
        }
    }

    /// <summary>
    /// This stub exposes only the query members, unlike Entity Framework 4's ObjectSet, which also
    /// offers AddObject, Attach and DeleteObject.
    /// </summary>
    public class ObjectSet<TEntity> : IQueryable<TEntity> where TEntity : class {
        private readonly IQueryable<TEntity> set;
        internal ObjectSet(Ef6.Objects.ObjectSet<TEntity> set) { this.set = set; }
        public Type ElementType { get { return set.ElementType; } }
        public Expression Expression { get { return set.Expression; } }
        public IQueryProvider Provider { get { return set.Provider; } }
        public IEnumerator<TEntity> GetEnumerator() { return set.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace System.Data.Objects.DataClasses {
    public interface IEntityWithRelationships {
        RelationshipManager RelationshipManager { get; }
    }

    public abstract class StructuralObject : Ef6.Objects.DataClasses.EntityObject {
        public static new int SetValidValue(int value) { return Ef6.Objects.DataClasses.StructuralObject.SetValidValue(value); }
        public static new string SetValidValue(string value, bool isNullable) { return Ef6.Objects.DataClasses.StructuralObject.SetValidValue(value, isNullable); }
    }

    public abstract class EntityObject : StructuralObject, IEntityWithRelationships {
        RelationshipManager IEntityWithRelationships.RelationshipManager {
            // This stub wraps the same underlying manager in a new object on every read, unlike
            // Entity Framework 4, which returns one cached RelationshipManager per entity.
            get { return new RelationshipManager(((Ef6.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager); }
        }
    }

    public class RelationshipManager {
        private readonly Ef6.Objects.DataClasses.RelationshipManager manager;
        internal RelationshipManager(Ef6.Objects.DataClasses.RelationshipManager manager) { this.manager = manager; }

        public EntityReference<T> GetRelatedReference<T>(string relationshipName, string targetRoleName) where T : class {
            return new EntityReference<T>(manager.GetRelatedReference<T>(relationshipName, targetRoleName));
        }
        public EntityCollection<T> GetRelatedCollection<T>(string relationshipName, string targetRoleName) where T : class {
            return new EntityCollection<T>(manager.GetRelatedCollection<T>(relationshipName, targetRoleName));
        }
        public void InitializeRelatedReference<T>(string relationshipName, string targetRoleName, EntityReference<T> entityReference) where T : class {
            manager.InitializeRelatedReference(relationshipName, targetRoleName, entityReference.Reference);
        }
        public void InitializeRelatedCollection<T>(string relationshipName, string targetRoleName, EntityCollection<T> entityCollection) where T : class {
            manager.InitializeRelatedCollection(relationshipName, targetRoleName, entityCollection.Collection);
        }
    }

    /// <summary>
    /// Only Value is exposed here, unlike Entity Framework 4's EntityReference, which also has
    /// Load, IsLoaded and EntityKey.
    /// </summary>
    public sealed class EntityReference<T> where T : class {
        internal readonly Ef6.Objects.DataClasses.EntityReference<T> Reference;
        internal EntityReference(Ef6.Objects.DataClasses.EntityReference<T> reference) { Reference = reference; }
        public T Value { get { return Reference.Value; } set { Reference.Value = value; } }
    }

    public sealed class EntityCollection<T> : ICollection<T> where T : class {
        internal readonly Ef6.Objects.DataClasses.EntityCollection<T> Collection;
        internal EntityCollection(Ef6.Objects.DataClasses.EntityCollection<T> collection) { Collection = collection; }
        public int Count { get { return Collection.Count; } }
        public bool IsReadOnly { get { return false; } }
        public void Add(T item) { Collection.Add(item); }
        public void Clear() { Collection.Clear(); }
        public bool Contains(T item) { return Collection.Contains(item); }
        public void CopyTo(T[] array, int arrayIndex) { Collection.CopyTo(array, arrayIndex); }
        public bool Remove(T item) { return Collection.Remove(item); }
        public IEnumerator<T> GetEnumerator() { return Collection.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public sealed class EdmEntityTypeAttribute : Attribute {
        public string NamespaceName { get; set; }
        public string Name { get; set; }
    }

    public sealed class EdmScalarPropertyAttribute : Attribute {
        public bool EntityKeyProperty { get; set; }
        public bool IsNullable { get; set; }
    }

    public sealed class EdmRelationshipNavigationPropertyAttribute : Attribute {
        /// <summary>
        /// The arguments are dropped in this stub, unlike Entity Framework 4, which keeps them in
        /// the RelationshipNamespaceName, RelationshipName and TargetRoleName properties.
        /// </summary>
        public EdmRelationshipNavigationPropertyAttribute(string relationshipNamespaceName, string relationshipName, string targetRoleName) { }
    }
}
