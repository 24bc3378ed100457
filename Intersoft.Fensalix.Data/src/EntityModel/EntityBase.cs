/*
 * Keeps an entity's property values in three lazily created dictionaries (original, current and
 * pending edit) and sends every read and write through GetValue and SetValue. Those two pick a
 * dictionary from the requested version, the construction, edit and tracking flags, and the entity
 * state, all under one lock object shared by every instance. A tracked write that changes a value
 * marks the entity Modified. It then runs the V1 or V2 synchronizers chosen by the static
 * EntityContainer.Version, which re-key the entity in its container and keep foreign keys,
 * navigation references and child collections consistent. The IEditableObject methods snapshot
 * current values and either fold them back or discard them, validation results feed
 * INotifyDataErrorInfo, and the remaining members merge, clone, serialize state and expose
 * properties by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Utilities;

namespace Intersoft.Fensalix.Data.EntityModel
{
    /// <summary>
    /// Represents the base class for a data entity class with entity behaviors such as lazy loading, change-tracking, 
    /// and validation support. This is the abstract base class from which data entities are derived.
    /// </summary>
    public abstract partial class EntityBase :
                            IEntity,
                            INotifyDataErrorInfo, 
                            INotifyPropertyChanged, 
                            IEditableObject, 
                            IDataValidation, 
                            IDataValidationErrorManager,
                            ICustomSerializer,
                            ICustomDeserializer,
                            IPropertyAccessor,
                            ITrackChanges
    {
        /// <summary>
        /// Returns a reference to a previous merged or edited version of the current property values of this
        /// data entity instance.
        /// </summary>
        protected Dictionary<EntityProperty, object> EditingValues
        {
            // Created on first access, so an entity that never enters edit mode never allocates
            // it. BeginEdit fills it from CurrentValues, SetValue writes here while IsEditing is
            // true, and GetValue reads it for the Proposed version or for Default reads during an
            // edit.
            get
            {
                if (this.editingValues == null)
                    this.editingValues = new Dictionary<EntityProperty, object>();

                return this.editingValues;
            }
        }
        /// <summary>
        /// Null until EditingValues is first read, so code that needs the edit snapshot must go
        /// through the property rather than this field.
        /// </summary>
        Dictionary<EntityProperty, object> editingValues;

        /// <summary>
        /// Returns the aspect-oriented programming metadata of this entity instance that can also provide change-tracking, 
        /// entity state, source cached data, and client-side validation error information for this instance. This could 
        /// provide data binding information when provided with a metadata for the instance type.
        /// </summary>
        [IgnoreDataMember]
        public virtual EntityAspect EntityAspect
        {
            // Created on first read and given a back-reference to this entity. Every later read
            // returns the same instance, so the state, lock flag and key information it carries
            // persist for the entity's lifetime. Because the property is virtual, an override
            // changes where every state and lock check in this class reads from.
            get
            {
                if (entityAspect == null)
                {
                    // Create new metadata
                    entityAspect = new EntityAspect();
                    entityAspect.Entity = this;
                }
                
                return entityAspect;
            }
        }
        EntityAspect entityAspect;


        /// <summary>
        /// Returns a reference to the current property values of the current data entity instance.
        /// </summary>
        [IgnoreDataMember]
        public Dictionary<EntityProperty, object> CurrentValues
        {
            // Holds values changed after the baseline was set. While tracking is on, SetValue
            // writes here, and GetValue falls back to OriginalValues for any property missing
            // here. EndEdit and the OverwriteChanges merge are the other writers; the merge also
            // empties it.
            get
            {
                if (this.currentValues == null)
                    this.currentValues = new Dictionary<EntityProperty, object>();

                return this.currentValues;
            }
        }
        Dictionary<EntityProperty, object> currentValues;

        /// <summary>
        /// Gets the entity container that manages this entity instance.
        /// </summary>
        [IgnoreDataMember]
        public IEntityContainer EntityContainer
        {
            // Assigned only from inside the assembly or through the explicit IEntity
            // implementation below. While it is null, SetValue treats writes as untracked baseline
            // writes, and both lookup methods return null.
            get { return this.entityContainer; }
            internal set { this.entityContainer = value; }
        }
        IEntityContainer entityContainer;

        [IgnoreDataMember]
        IEntityContainer IEntity.EntityContainer
        {
            // Explicit interface member that forwards to the public property, so both paths share
            // the same backing field.
            get { return this.EntityContainer; }
            set { this.EntityContainer = value; }
        }

        /// <summary>
        /// Gets an enumeration of the primary key values of this entity.
        /// </summary>
        public virtual IEnumerable<object> GetKeyValues()
        {
            // Delegates to a GetKeyValues extension on the runtime type and returns only the
            // values of the resulting map, so callers receive key values without the properties
            // they belong to.
            return this.GetType().GetKeyValues(this).Values;
        }


        /// <summary>
        /// Returns the current value of the specified entity property.
        /// </summary>
        public virtual object GetValue(EntityProperty property)
        {
            // Uses EntityVersion.Default, so the property kind and the construction and edit flags
            // decide which dictionary is read, as traced in the two-argument overload.
            return this.GetValue(property, EntityVersion.Default);
        }

        /// <summary>
        /// Returns the value of the specified entity property from the specified version of the property values.
        /// </summary>
        /// <param name="property">The entity property to read.</param>
        /// <param name="version">The version of the property values to read from.</param>
        public virtual object GetValue(EntityProperty property, EntityVersion version)
        {
            // The lock object is static, so reads and writes on every EntityBase instance
            // serialize against each other. Nested calls on the same thread, such as SetValue
            // calling GetValue or a synchronizer reading another entity, re-enter the monitor
            // without blocking.
            lock (locker)
            {
                // Set only for a scalar navigation property of an entity whose container has a
                // LookupContainer. In that case a stored null is not taken as the answer, and the
                // read keeps searching and can end in LookupEntity.
                bool lookupNavigation = false;

                NavigationEntityProperty navigationProperty = property as NavigationEntityProperty;
                if (navigationProperty != null && navigationProperty.IsScalar)
                {
                    EntityContainer entityContainer = this.EntityContainer as EntityContainer;
                    lookupNavigation = entityContainer != null && entityContainer.LookupContainer != null;
                }

                Dictionary<EntityProperty, object> propertyValues = null;

                // Explicit versions map straight to a dictionary. For Default, navigation
                // properties always read OriginalValues (SetValue stores them there), a
                // constructing entity reads its baseline, an editing entity reads the edit
                // snapshot, and otherwise current values are used. Example: a tracked entity with
                // original Name "A" is set to "B", which lands in CurrentValues. Default then
                // returns "B" and EntityVersion.Original returns "A".
                if (version == EntityVersion.Current)
                    propertyValues = CurrentValues;
                else if (version == EntityVersion.Original)
                    propertyValues = OriginalValues;
                else if (version == EntityVersion.Proposed)
                    propertyValues = EditingValues;
                else if (property is NavigationEntityProperty)
                    propertyValues = OriginalValues;
                else if (IsConstructing)
                    propertyValues = OriginalValues;
                else if (IsEditing)
                    propertyValues = EditingValues;
                else
                    propertyValues = CurrentValues;

                // A stored value wins, including a stored null, unless lookupNavigation is true;
                // in that case a null entry is skipped and the search continues.
                if (propertyValues.ContainsKey(property))
                {
                    object value = propertyValues[property];
                    if (value != null || !lookupNavigation)
                        return value;
                }

                // Second chance: properties never changed since the baseline live only in
                // OriginalValues, so current and edit dictionaries need to hold only the changed
                // entries. When the first choice was already OriginalValues, this repeats the same
                // lookup with the same result.
                propertyValues = OriginalValues;
                if (propertyValues.ContainsKey(property))
                {
                    object value = propertyValues[property];
                    if (value != null || !lookupNavigation)
                        return value;
                }

                // Nothing usable is stored, so a data property yields its declared default rather
                // than null.
                DataEntityProperty dataProperty = property as DataEntityProperty;
                if (dataProperty != null)
                    return dataProperty.DefaultValue;

                // A scalar navigation with nothing, or only null, stored is resolved by key values
                // through LookupEntity. That method returns null when there is no lookup container
                // or the entity is busy attaching, adding, traversing or managing a foreign key. A
                // collection navigation with nothing stored yields null.
                if (navigationProperty != null && navigationProperty.IsScalar)
                    return LookupEntity(navigationProperty, false);

                return null;
            }
        }



        /// <summary>
        /// Returns a reference to the original property values of the current data entity instance.
        /// </summary>
        [IgnoreDataMember]
        public Dictionary<EntityProperty, object> OriginalValues
        {
            // The baseline. It holds values written during construction, while tracking is
            // suspended or while no container is attached (unless the property already has a
            // current value or the entity is Modified), and every navigation value. Merges rewrite
            // it, and GetRequestEntityAspectMetadata sends its data entries as the original values
            // map.
            get
            {
                if (this.originalValues == null)
                    this.originalValues = new Dictionary<EntityProperty, object>();

                return this.originalValues;
            }
        }
        Dictionary<EntityProperty, object> originalValues;

        /// <summary>
        /// Forwards to the internal Owner property so the interface and the class share one field.
        /// </summary>
        IList IEntity.Owner
        {
            get { return this.Owner; }
            set { this.Owner = value; }
        }


        /// <summary>
        /// Raises the PropertyChanged event of the INotifyPropertyChanged interface for the 
        /// specified property.
        /// </summary>
        public virtual void RaisePropertyChanged(string propertyName)
        {
            // Goes straight to OnPropertyChanged, so a derived override of that method also sees
            // manual notifications. Values and entity state are left untouched.
            OnPropertyChanged(propertyName);
        }


        /// <summary>
        /// Sets the value of the specified entity property on the current entity instance.
        /// </summary>
        public virtual void SetValue(EntityProperty property, object value)
        {
            // Holds the same static lock as GetValue. The synchronizers below run inside it, so
            // related entities they update are also written while this lock is held.
            lock (locker)
            {
                // A locked aspect makes every write a silent no-op: nothing is stored, the state
                // does not change and no notification is raised.
                if (this.EntityAspect.IsLocked)
                    return;

                NavigationEntityProperty navigationProperty = property as NavigationEntityProperty;
                // Assigning null to a collection navigation property is ignored, so the existing
                // collection reference stays in place. A scalar navigation may still be set to
                // null.
                if (navigationProperty != null && !navigationProperty.IsScalar && value == null)
                    return;

                // Compares against the effective value from GetValue (edit, current, original or
                // default), so setting a property to the value it already shows changes nothing
                // and raises nothing. The comparison uses Equals, so a boxed int 5 and a boxed
                // long 5 count as different and the write proceeds.
                object original = GetValue(property);
                if (IsValueEqual(original, value))
                    return;

                Dictionary<EntityProperty, object> propertyValues = null;

                // Navigation values always go to OriginalValues. Untracked writes (tracking
                // suspended, constructing, or no container) go to the edit snapshot while editing.
                // Otherwise they go to CurrentValues when the entity is already Modified or the
                // property already has a current value, which GetValue would read first, and to
                // OriginalValues in every other case, so they become baseline rather than a
                // change. Tracked writes go to the edit snapshot while editing, else to
                // CurrentValues.
                if (property is NavigationEntityProperty)
                    propertyValues = OriginalValues;
                else if (this.SuspendTrackChanges ||
                    (IsConstructing || this.EntityContainer == null))
                {
                    if (IsEditing)
                        propertyValues = EditingValues;
                    else if (EntityAspect.EntityState == EntityState.Modified || CurrentValues.ContainsKey(property))
                        propertyValues = CurrentValues;
                    else
                        propertyValues = OriginalValues;
                }
                else
                {
                    if (IsEditing)
                        propertyValues = EditingValues;
                    else
                        propertyValues = CurrentValues;
                }

                // update ...
                if (propertyValues.ContainsKey(property))
                    propertyValues[property] = value;
                else
                    propertyValues.Add(property, value);

                // A write outside construction with tracking on marks the entity Modified,
                // including a write made during an edit, whose prior state CancelEdit can restore.
                // Added entities stay Added, and Deleted and Detached entities keep their state.
                if (!this.IsConstructing && !this.SuspendTrackChanges && this.EntityAspect.EntityState != EntityState.Added)
                {
                    if (this.EntityAspect.EntityState == EntityState.Deleted ||
                        this.EntityAspect.EntityState == EntityState.Detached)
                    { /* do nothing! */ }
                    else
                        this.EntityAspect.EntityState = EntityState.Modified;
                }

                // The static EntityContainer.Version selects one synchronizer pair for every
                // entity; any other version value skips synchronization entirely. Both methods
                // receive the effective value read before the write, so they can unlink or re-key
                // from it.
                if (Intersoft.Fensalix.Data.EntityModel.EntityContainer.Version == Version.V1)
                {
                    this.SynchronizePrimaryKeyProperties(property, value, original);
                    this.SynchronizeForeignKeyProperties(property, value, original);
                }
                else if (Intersoft.Fensalix.Data.EntityModel.EntityContainer.Version == Version.V2)
                {
                    this.SynchronizePrimaryKeyPropertiesV2(property, value, original);
                    this.SynchronizeForeignKeyPropertiesV2(property, value, original);
                }

                // Notification is the last step, after storage, state and relationship updates, so
                // handlers observe the synchronized entity. Suspended writes raise nothing.
                if (!this.SuspendTrackChanges)
                    NotifyPropertyChanged(property.Name);
            }
        }


        /// <summary>
        /// Gets a boolean value indicating whether the entity instance is still pending in its entity container as
        /// an added entity.
        /// </summary>
        [IgnoreDataMember]
        public bool IsAdding
        {
            // While true, LookupEntity and LookupSelfEntity return null unless enforce is passed,
            // so unset scalar navigation properties are not resolved from the container during the
            // add.
            get { return this.isAdding; }
            internal set { this.isAdding = value; }
        }
        bool isAdding = false;

        /// <summary>
        /// Gets a boolean value indicating whether the entity instance is still attaching itself to
        /// the entity cache.
        /// </summary>
        [IgnoreDataMember]
        public bool IsAttaching
        {
            // Like IsAdding, this flag makes both lookup methods return null unless enforce is
            // passed, keeping navigation reads from resolving against the cache while the entity
            // is being attached to it.
            get { return this.isAttaching; }
            internal set { this.isAttaching = value; }
        }
        bool isAttaching = false;

        /// <summary>
        /// Gets a value indicating whether the constructor of this entity instance is still running
        /// or still initializing all values of this instance.
        /// </summary>
        bool IsConstructing
        {
            // True only while the base constructor runs Initialize. It routes writes into
            // OriginalValues, keeps the entity state unchanged, and makes Default reads return
            // baseline values.
            get { return this.isConstructing; }
            set { this.isConstructing = value; }
        }
        bool isConstructing = false;


        /// <summary>
        /// Gets a value indicating whether the entity instance has switched into editing mode by receiving a BeginEdit method call.
        /// </summary>
        protected bool IsEditing
        {
            // Set by BeginEdit and cleared by CancelEdit and EndEdit. While true, Default reads
            // and all writes except navigation writes use EditingValues.
            get { return this.isEditing; }
            set { this.isEditing = value; }
        }
        bool isEditing = false;


        /// <summary>
        /// Gets a boolean value indicating whether the entity instance is still being managed
        /// under a foreign key relationship.
        /// </summary>
        [IgnoreDataMember]
        public bool IsManagingForeignKeyRelationship
        {
            // A third condition under which the lookup methods return null unless enforced.
            get { return this.isManagingForeignKeyRelationship; }
            internal set { this.isManagingForeignKeyRelationship = value; }
        }
        bool isManagingForeignKeyRelationship = false;

        /// <summary>
        /// Gets a boolean value indicating whether the entity instance has already been or still being traversed by the 
        /// current entity container, making sure it's relationship with another entity instances are correctly linked. The entity 
        /// container traverses an entity instance when it has been pushed in to the entity cache (e.g. when instantiated or 
        /// queried from service), modified, or set for deletion.
        /// </summary>
        [IgnoreDataMember]
        public bool IsTraversingEntity
        {
            // The fourth busy flag the lookup methods check; while set, an unset scalar navigation
            // reads as null.
            get { return this.isTraversingEntity; }
            internal set { this.isTraversingEntity = value; }
        }
        bool isTraversingEntity = false;

        /// <summary>
        /// Returns the owning collection/list of this source instance
        /// </summary>
        internal IList Owner
        {
            // Plain storage for the list holding this entity, also reachable through
            // IEntity.Owner.
            get { return this.owner; }
            set { this.owner = value; }
        }
        IList owner;

        /// <summary>
        /// Returns the entity state of the entity instance before it switched into editing mode.
        /// </summary>
        protected EntityState StateBeforeEdit
        {
            // Captured by BeginEdit and restored by CancelEdit. EndEdit leaves the state that
            // writes during the edit produced.
            get { return this.stateBeforeEdit; }
            set { this.stateBeforeEdit = value; }
        }
        EntityState stateBeforeEdit;



        /// <summary>
        /// Gets a boolean value indicating whether to temporarily disable tracking of changes in this entity instance.
        /// </summary>
        private bool SuspendTrackChanges
        {
            // While true, SetValue writes only to baseline or edit dictionaries, never marks
            // Modified and raises no notification, and both foreign-key synchronizers do nothing.
            // The primary-key synchronizers still re-key the container entry but skip pushing the
            // new key to related entities. Outside code can toggle it only through ITrackChanges.
            get { return this.suspendTrackChanges; }
            set { this.suspendTrackChanges = value; }
        }
        bool suspendTrackChanges = false;


        /// <summary>
        /// Returns the existing error message for a property
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            // A null or empty name returns every failed result, as an entity-level
            // INotifyDataErrorInfo query. Otherwise only failed results that list the name are
            // returned. A new list is built each call, so callers can keep it while errors change.
            List<ValidationResult> errors = new List<ValidationResult>();
            foreach (ValidationResult v in this.validationResults)
            {
                if ((string.IsNullOrEmpty(propertyName) ||
                    v.MemberNames.Contains(propertyName)) && !v.IsSuccess)
                {
                    errors.Add(v);
                }
            }

            return errors;
        }

        /// <summary>
        /// Gets all errors registered for the current entity
        /// </summary>
        public IEnumerable<ValidationResult> GetAllErrors()
        {
            // Materialized with ToList, so the caller gets a snapshot that later SetError or clear
            // calls do not alter.
            return this.validationResults.Where(o => !o.IsSuccess).ToList();
        }

        /// <summary>
        /// Removes the name from each result's member names instead of deleting the result, so a
        /// result shared by several properties survives until its last name is gone. The cast
        /// requires MemberNames to be an IList at runtime. Emptied results are removed after the
        /// loop, because removing from the list while enumerating it would throw. ErrorsChanged is
        /// raised even when nothing matched; PropertyChanged is not.
        /// </summary>
        public void ClearError(string propertyName)
        {
            List<ValidationResult> errorsToRemove = new List<ValidationResult>();

            foreach (ValidationResult v in this.validationResults)
            {
                if (v.MemberNames.Contains(propertyName))
                {
                    ((IList)v.MemberNames).Remove(propertyName);

                    if (!v.MemberNames.Any())
                        errorsToRemove.Add(v);
                }
            }

            foreach (ValidationResult error in errorsToRemove)
            {
                this.validationResults.Remove(error);
            }

            OnErrorsChanged(propertyName);
        }

        public void ClearAllErrors()
        {
            // Names are gathered before clearing, because they can only be reached through the
            // results. Duplicates are skipped so each property is notified once.
            List<string> membersName = new List<string>();

            foreach (ValidationResult v in this.validationResults)
            {
                foreach (string s in v.MemberNames)
                {
                    if (!membersName.Contains(s))
                        membersName.Add(s);
                }
            }

            this.validationResults.Clear();
            // An empty name signals a change to entity-level errors under INotifyDataErrorInfo.
            // The PropertyChanged calls that follow make bindings of every formerly invalid
            // property re-query their errors.
            OnErrorsChanged("");

            foreach (string s in membersName)
            {
                OnPropertyChanged(s);
            }
        }

        /// <summary>
        /// Raises the ErrorsChanged event for the specified property.
        /// </summary>
        protected virtual void OnErrorsChanged(string propertyName)
        {
            // Wraps the name in event args; derived classes can override this overload to
            // intercept every ErrorsChanged raised by the methods above.
            OnErrorsChanged(new DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises the INotifyDataErrorInfo.ErrorsChanged event.
        /// </summary>
        private void OnErrorsChanged(DataErrorsChangedEventArgs e)
        {
            // The delegate is copied to a local, so a handler removed between the null check and
            // the call cannot cause a null invocation.
            var handler = ErrorsChanged;
            if (handler != null)
                handler(this, e);
        }

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets a value indicating whether this entity has validation errors.
        /// </summary>
        [IgnoreDataMember]
        public bool HasErrors
        {
            // Recomputed from the whole list on every read. It is true when any stored result
            // reports failure, whichever property it names.
            get { return this.validationResults.Where(o => !o.IsSuccess).Count() > 0; }
        }

        /// <summary>
        /// The single store for GetErrors, GetAllErrors, HasErrors and the clear methods. SetError
        /// appends without checking for duplicates, so setting the same message twice makes it
        /// appear twice until cleared.
        /// </summary>
        readonly List<ValidationResult> validationResults = new List<ValidationResult>();

        /// <summary>
        /// Called when a System.ComponentModel.INotifyPropertyChanged.PropertyChanged event
        /// is reached. This call is also one to the PropertyChanged event.
        /// </summary>
        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Same local-copy pattern as the ErrorsChanged raiser.
            PropertyChangedEventHandler handler = PropertyChanged;
            // Resets notifying to null when the raised name matches it; the reset happens before
            // any handler runs.
            if (e.PropertyName == notifying) notifying = null;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Raises the System.ComponentModel.INotifyPropertyChanged.PropertyChanged event
        /// for the specified property.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Turns the lambda into a member name, so () =&gt; Name raises PropertyChanged for "Name".
        /// </summary>
        protected virtual void OnPropertyChanged(Expression<Func<object>> property)
        {
            OnPropertyChanged(GetMemberName(property.Body));
        }
    
        /// <summary>
        /// Notifies the binding to update the value of the target property to reflect changes 
        /// in this source instance.
        /// </summary>
        public virtual void RaisePropertyChanged(Expression<Func<object>> property)
        {
            // Expression-based counterpart of the string overload; the member name is checked at
            // compile time instead of being a literal.
            OnPropertyChanged(property);
        }



        /// <summary>
        /// Sets an error entry for a property of the source instance.
        /// </summary>
        public void SetError(string errorMessage, string propertyName)
        {
            // Each call appends a new result, even when the same message is already stored.
            // ErrorsChanged is raised before PropertyChanged, so a binding that refreshes on the
            // property change already sees the new error.
            this.validationResults.Add(new ValidationResult(errorMessage, propertyName));

            OnErrorsChanged(propertyName);
            OnPropertyChanged(propertyName);
        }


        /// <summary>
        /// Sets the specified property with a new value of the derived type and raise a notification when done with 
        /// the change. Returns a value indicating whether the specified new value is different than the existing.
        /// </summary>
        public bool SetProperty<T>(ref T source, T target, Expression<Func<object>> property)
        {
            // For plain backing fields outside the value dictionaries. It compares with
            // object.Equals, which handles null, assigns through the ref, and raises
            // PropertyChanged for the lambda's member; entity state and change tracking are not
            // involved. Example: with count 2, SetProperty(ref count, 3, () => Count) stores 3,
            // raises "Count" and returns true; repeating the call returns false.
            if (!object.Equals(source, target))
            {
                source = target;
                OnPropertyChanged(property);

                return true;
            }

            return false;
        }


        /// <summary>
        /// A Func&lt;object&gt; lambda over a value-type member compiles to a Convert unary
        /// expression wrapped around the member access, so both shapes are handled; () =&gt; Age on
        /// an int Age becomes Convert(Age) and yields "Age". Any other body, such as a method call,
        /// makes one of the casts throw InvalidCastException.
        /// </summary>
        private string GetMemberName(Expression body)
        {
            if (body is MemberExpression)
                return ((MemberExpression)body).Member.Name;
            else
                return ((MemberExpression)((UnaryExpression)body).Operand).Member.Name;
        }


        /// <summary>
        /// Gets the value of the self navigation property.
        /// </summary>
        public object LookupSelfEntity(NavigationEntityProperty navigationProperty, bool enforce = false)
        {
            // Resolves a scalar navigation from this entity's own container rather than its
            // LookupContainer. It reads the relation's dependent key values, joins them and looks
            // them up in the principal type's container. It returns null without a concrete
            // EntityContainer, when a busy flag is set and enforce is false, or when the
            // navigation is not a dependent relation of this type.
            EntityContainer entityContainer = this.EntityContainer as EntityContainer;
            if (entityContainer != null)
            {
                EntityContainer lookupContainer = entityContainer;

                if (lookupContainer != null && 
                    (enforce ||
                    (!this.IsAttaching &&
                    !this.IsAdding &&
                    !this.IsTraversingEntity && 
                    !this.IsManagingForeignKeyRelationship)))
                {
                    Type entityType = this.EntityAspect.EntityType;

                    // The relation map is indexed directly by the entity type, so the type must
                    // already be registered in the metadata store before this is called.
                    Dictionary<NavigationEntityProperty, EntityRelation> navigationRelations =
                        EntityMetadataStore.Instance.DependentNavigationRelationMap[entityType];
                    if (navigationRelations.ContainsKey(navigationProperty))
                    {
                        EntityRelation relation = navigationRelations[navigationProperty];

                        Dictionary<EntityProperty, object> keys = new Dictionary<EntityProperty, object>();
                        foreach (DataEntityProperty key in relation.DependentKeyProperties)
                        {
                            keys.Add(key, this.GetValue(key));
                        }

                        Dictionary<string, IEntity> principalContainer = lookupContainer.GetContainer(relation.PrincipalType);

                        // Key values are joined with commas in DependentKeyProperties order, with
                        // null written as nothing between the commas; keys 7 and "A" give "7,A". A
                        // match is found only when the principal container was keyed in the same
                        // format.
                        string keyValues = string.Join(",",
                            keys.Select(o => { return o.Value == null ? "" : o.Value.ToString(); }).ToArray());
            
                        IEntity localEntity = null;
                        if (principalContainer.ContainsKey(keyValues))
                            localEntity = principalContainer[keyValues];

                        return localEntity;
                    }
                }
            }

            // Return no value
            return null;
        }

        /// <summary>
        /// Gets the value of the navigation property.
        /// </summary>
        public object LookupEntity(NavigationEntityProperty navigationProperty, bool enforce = false)
        {
            // Same algorithm as LookupSelfEntity but against the container's LookupContainer.
            // GetValue calls this for unset scalar navigations, so its null results are what such
            // reads return.
            EntityContainer entityContainer = this.EntityContainer as EntityContainer;
            if (entityContainer != null)
            {
                // Without a lookup container the method returns null, so unset scalar navigation
                // reads stay null.
                EntityContainer lookupContainer = entityContainer.LookupContainer;

                if (lookupContainer != null && 
                    (enforce ||
                    (!this.IsAttaching &&
                    !this.IsAdding &&
                    !this.IsTraversingEntity && 
                    !this.IsManagingForeignKeyRelationship)))
                {
                    Type entityType = this.EntityAspect.EntityType;

                    Dictionary<NavigationEntityProperty, EntityRelation> navigationRelations =
                        EntityMetadataStore.Instance.DependentNavigationRelationMap[entityType];
                    if (navigationRelations.ContainsKey(navigationProperty))
                    {
                        EntityRelation relation = navigationRelations[navigationProperty];

                        Dictionary<EntityProperty, object> keys = new Dictionary<EntityProperty, object>();
                        foreach (DataEntityProperty key in relation.DependentKeyProperties)
                        {
                            keys.Add(key, this.GetValue(key));
                        }

                        Dictionary<string, IEntity> principalContainer = lookupContainer.GetContainer(relation.PrincipalType);

                        string keyValues = string.Join(",",
                            keys.Select(o => { return o.Value == null ? "" : o.Value.ToString(); }).ToArray());
            

                        IEntity localEntity = null;
                        if (principalContainer.ContainsKey(keyValues))
                            localEntity = principalContainer[keyValues];

                        return localEntity;
                    }
                }
            }

            // Return no value
            return null;
        }


        /// <summary>
        /// Called by the base constructor while IsConstructing is true, so values set here through
        /// SetValue become baseline and do not mark the entity Modified. It runs before the derived
        /// constructor body, though after derived field initializers.
        /// </summary>
        protected virtual void Initialize()
        { }

        /// <summary>
        /// Gets a boolean value indicating if the value of the source and target properties is equivalent.
        /// </summary>
        public bool IsPropertyEqual(Expression<Func<object>> sourceProperty, Expression<Func<object>> targetProperty)
        {
            // Compares only member names, never values: () => Name and () => other.Name are
            // "equal" because both yield "Name".
            return GetMemberName(sourceProperty.Body) == GetMemberName(targetProperty.Body);
        }


        /// <summary>
        /// Null equals only null; otherwise the first value's Equals decides. Example: null and
        /// null give true, null and 0 give false, and two boxed 5s give true through Int32.Equals.
        /// </summary>
        private bool IsValueEqual(object value1, object value2)
        {
            if (value1 == null)
                return value1 == value2;

            return value1.Equals(value2);
        }



        /// <summary>
        /// Restores only the entity state from the raw JSON. The EntityAspect object's EntityState
        /// text is lower-cased and matched against added, modified and deleted. Any other text,
        /// such as "Unchanged", or a missing aspect object leaves the current state untouched.
        /// </summary>
        void ICustomDeserializer.OnDeserialized(DeserializationContext context)
        {
            IDictionary<string, object> o = context.JsonObject as IDictionary<string, object>;
            if (o != null && o.ContainsKey("EntityAspect"))
            {
                IDictionary<string, object> aspectObject = o["EntityAspect"] as IDictionary<string, object>;
                if (aspectObject != null && aspectObject.ContainsKey("EntityState"))
                {
                    string state = aspectObject["EntityState"].ToString().ToLowerInvariant();
                    if (state == "added")
                        this.EntityAspect.EntityState = EntityState.Added;
                    else if (state == "modified")
                        this.EntityAspect.EntityState = EntityState.Modified;
                    else if (state == "deleted")
                        this.EntityAspect.EntityState = EntityState.Deleted;
                }
            }
        }

        /// <summary>
        /// Explicit interface entry that defers to the virtual method, so derived classes can add
        /// custom data without reimplementing the interface.
        /// </summary>
        void ICustomSerializer.OnSerialized(SerializationContext context)
        {
            OnSerialized(context);
        }

        protected virtual void OnSerialized(SerializationContext context)
        {
            // Stores the request metadata under "EntityAspect", the same key OnDeserialized reads
            // the state back from.
            context.CustomData.Add("EntityAspect", GetRequestEntityAspectMetadata());
        }

        /// <summary>
        /// Validates the data entity instance.
        /// </summary>
        public virtual void Validate()
        {
            IEnumerable<ValidationResult> results = null;

            // Starts from a clean slate. ClearAllErrors raises ErrorsChanged and PropertyChanged
            // for previously invalid properties, so bindings refresh even if the service reports
            // the same errors again.
            ClearAllErrors();

            // If no IValidationService is registered, validation ends here and the entity is left
            // with no errors at all.
            IValidationService validationService =
                ServiceProvider.GetService<IValidationService>();
            if (validationService != null)
            {
                results = validationService.Validate(this);

                if (results != null)
                {
                    foreach (ValidationResult v in results)
                    {
                        if (v != null)
                        {
                            if (!v.IsSuccess)
                            {
                                // Each failed result becomes one SetError per member name, and
                                // each of those calls raises its own pair of events. A failed
                                // result with no member names adds nothing, and null entries are
                                // skipped.
                                foreach(string s in v.MemberNames)
                                {
                                    SetError(v.ErrorMessage, s);
                                }
                            }
                        }
                    }
                }
            }
        }


        void IDataValidationErrorManager.ClearErrors()
        {
            // Explicit interface member; clearing through it also raises the per-property
            // notifications of ClearAllErrors.
            ClearAllErrors();
        }



        #region IEditableObject interface

        public virtual void BeginEdit()
        {
            // A second BeginEdit during an edit is ignored, so the first snapshot and saved state
            // are kept, and a locked entity cannot start editing.
            if (this.EntityAspect.IsLocked || IsEditing)
                return;

            StateBeforeEdit = this.EntityAspect.EntityState;
            EditingValues.Clear();

            // Only CurrentValues are copied. Properties without a current value keep resolving
            // from OriginalValues through GetValue's fallback, so the snapshot needs only the
            // changed entries.
            foreach (KeyValuePair<EntityProperty, object> pair in CurrentValues)
            {
                EditingValues.Add(pair.Key, pair.Value);
            }

            IsEditing = true;
        }


        public virtual void CancelEdit()
        {
            if (this.EntityAspect.IsLocked)
                return;

            // The state is restored only when an edit was active, undoing the Modified set by
            // writes during the edit. IsEditing is cleared either way, so Default reads return to
            // CurrentValues.
            if (IsEditing)
                this.EntityAspect.EntityState = StateBeforeEdit;
            IsEditing = false;

            // Raised for each property in CurrentValues, which again supply the visible values now
            // that the snapshot is discarded.
            foreach (KeyValuePair<EntityProperty, object> pair in CurrentValues)
            {
                OnPropertyChanged(pair.Key.Name);
            }

            // The count is taken before clearing. Relationship management runs only when the
            // discarded snapshot held entries and a container is attached, since writes during the
            // edit may have changed foreign keys that the container must re-link.
            bool executeManaging = EditingValues.Count > 0;
            EditingValues.Clear();

            if (executeManaging &&
                this.EntityContainer != null)
            {
                this.EntityContainer.ManageRelationship(this);
            }
        }


        public virtual void EndEdit()
        {
            if (this.EntityAspect.IsLocked)
                return;

            // Commits by copying every edit entry into CurrentValues, adding missing keys. The
            // state produced during the edit is kept, and no notifications are raised here;
            // SetValue raised them when the values were written with tracking on.
            IsEditing = false;
            foreach (KeyValuePair<EntityProperty, object> pair in EditingValues)
            {
                if (CurrentValues.ContainsKey(pair.Key))
                    CurrentValues[pair.Key] = pair.Value;
                else CurrentValues.Add(pair.Key, pair.Value);
            }

            EditingValues.Clear();
        }

        #endregion



        /// <summary>
        /// Creates a new instance of the EntityBase class.
        /// </summary>
        public EntityBase()
        {
            // Construction mode...
            this.IsConstructing = true;

            // The construction flag brackets Initialize, so every write it makes becomes baseline
            // and leaves the state alone; writes after construction are tracked normally.
            Initialize();

            // Construction done
            this.IsConstructing = false;
        }


        private void Merge(IEntity source, MergeStrategy mergeStrategy)
        {
            // Merging works only between entities of the same EntityAspect.EntityType; a mismatch
            // returns without changing anything.
            Type localType = this.EntityAspect.EntityType;
            Type sourceType = source.EntityAspect.EntityType;

            if (localType != sourceType)
                return;

            switch (mergeStrategy)
            {
                // PreserveChanges updates the baseline from the source and keeps CurrentValues, so
                // local changes still win on read.
                case MergeStrategy.PreserveChanges:
                    this.MergeOriginalValues(source);

                    break;
                case MergeStrategy.OverwriteChanges:
                    // Local current values are first folded into the baseline and cleared, leaving
                    // no pending change. The source is then merged over that baseline, and a
                    // Modified entity becomes Unchanged while Added and Deleted are kept. Example:
                    // original Name "A", current "B", source "C". The fold makes the baseline "B",
                    // the merge writes "C", and GetValue returns "C".
                    foreach (var pair in CurrentValues)
                    {
                        if (this.OriginalValues.ContainsKey(pair.Key))
                            this.OriginalValues[pair.Key] = pair.Value;
                        else this.OriginalValues.Add(pair.Key, pair.Value);
                    }
                    CurrentValues.Clear();

                    this.MergeOriginalValues(source);

                    if (this.EntityAspect.EntityState == EntityState.Modified)
                        this.EntityAspect.EntityState = EntityState.Unchanged;

                    break;
            }
        }

        private void MergeOriginalValues(IEntity source)
        {
            // Only EntityBase sources and the data properties listed in the type metadata take
            // part, so navigation values are never merged. Each property compares effective
            // values, so under PreserveChanges a pending current value that already equals the
            // source value leaves the baseline as it is. PropertyChanged is raised for every
            // property whose baseline is written.
            EntityBase sourceEntity = source as EntityBase;
            if (sourceEntity != null)
            {
                EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(
                    this.EntityAspect.EntityType);

                if (metadata != null)
                {
                    foreach (DataEntityProperty property in metadata.DataProperties)
                    {
                        object oldValue = this.GetValue(property);
                        object newValue = sourceEntity.GetValue(property);

                        if (!IsValueEqual(oldValue, newValue))
                        {
                            if (!this.OriginalValues.ContainsKey(property))
                            {
                                this.OriginalValues.Add(property, newValue);
                                OnPropertyChanged(property.Name);
                            }
                            else
                            {
                                this.OriginalValues[property] = newValue;
                                OnPropertyChanged(property.Name);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Acts only when the written property is one of the type's key properties. It first
        /// re-keys this entity's entry in the container map. Then, for single-property keys with
        /// tracking on, it pushes the new key into related entities through SetValueNoTracking.
        /// </summary>
        private void SynchronizePrimaryKeyProperties(
            EntityProperty property, object newValue, object oldValue)
        {
            Type entityType = this.EntityAspect.EntityType;
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(entityType);

            if (metadata == null ||
                !(property is DataEntityProperty) || !metadata.KeyProperties.Contains(property as DataEntityProperty))
                return;

            if (this.EntityContainer != null)
            {
                var entityContainer = this.EntityContainer.GetContainer(entityType);

                if (oldValue != null)
                {
                    Dictionary<EntityProperty, object> keys = this.EntityAspect.EntityKeys;
                    string keyValues = string.Join(",",
                        keys.Select(o => { return object.ReferenceEquals(o.Key, property) ? oldValue.ToString() : o.Value.ToString(); }).ToArray());

                    if (entityContainer.ContainsKey(keyValues))
                    {
                        IEntity localEntity = entityContainer[keyValues];
                        entityContainer.Remove(keyValues);

                        entityContainer.Add(this.EntityAspect.EntityKeysValue, localEntity);
                    }
                }
            }


            // Cascading is limited to single-property keys, so a composite key change never
            // updates related entities here.
            if (!this.SuspendTrackChanges && metadata.KeyProperties.Count == 1)
            {
                foreach (NavigationEntityProperty np in metadata.NavigationProperties)
                {
                    // For a collection navigation, the child type's relationship metadata back to
                    // this type supplies the foreign key, and only single-property foreign keys
                    // are written. Each child receives the new key through SetValueNoTracking
                    // rather than SetValue.
                    if (!np.IsScalar)
                    {
                        IEntityCollection items = this.GetValue(np) as IEntityCollection;
                        if (items != null)
                        {
                            EntityMetadata relationMetadata = EntityMetadataStore.GetEntityMetadata(
                                np.DataType.GetItemType());
                            if (relationMetadata != null &&
                                relationMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(entityType))
                            {
                                EntityRelationshipMetadata relationship =
                                    relationMetadata.RelationshipMetadataFromNavigationPropertyType[entityType];

                                if (relationship.ForeignKeyProperties != null &&
                                    relationship.ForeignKeyProperties.Count == 1)
                                {
                                    DataEntityProperty foreignKey =
                                        relationship.ForeignKeyProperties.First();

                                    foreach (IEntity item in items)
                                    {
                                        item.SetValueNoTracking(foreignKey, newValue);
                                    }
                                }
                            }
                        }
                    }
                    else
                    { // scalar
                        // When the related type's navigation back to this type is also scalar, the
                        // related entity's first key property receives the new key, so both sides
                        // of the one-to-one keep the same key value.
                        EntityMetadata relationMetadata = EntityMetadataStore.GetEntityMetadata(np.DataType);
                        if (relationMetadata != null &&
                            relationMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(entityType) &&
                            relationMetadata.RelationshipMetadataFromNavigationPropertyType[entityType].NavigationProperty.IsScalar)
                        {
                            IEntity item = this.GetValue(np) as IEntity;

                            if (item != null)
                            {
                                DataEntityProperty foreignKey =
                                    relationMetadata.KeyProperties.First();
                                
                                item.SetValueNoTracking(foreignKey, newValue);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same re-keying and single-key guard as the V1 method. Only the collection cascade
        /// differs: the children's foreign key comes from PrincipalNavigationRelationMap instead of
        /// the child type's relationship metadata.
        /// </summary>
        private void SynchronizePrimaryKeyPropertiesV2(
            EntityProperty property, object newValue, object oldValue)
        {
            Type entityType = this.EntityAspect.EntityType;
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(entityType);

            if (metadata == null ||
                !(property is DataEntityProperty) || !metadata.KeyProperties.Contains(property as DataEntityProperty))
                return;

            if (this.EntityContainer != null)
            {
                var entityContainer = this.EntityContainer.GetContainer(entityType);

                if (oldValue != null)
                {
                    Dictionary<EntityProperty, object> keys = this.EntityAspect.EntityKeys;
                    string keyValues = string.Join(",",
                        keys.Select(o => { return object.ReferenceEquals(o.Key, property) ? oldValue.ToString() : o.Value.ToString(); }).ToArray());

                    if (entityContainer.ContainsKey(keyValues))
                    {
                        IEntity localEntity = entityContainer[keyValues];
                        entityContainer.Remove(keyValues);

                        entityContainer.Add(this.EntityAspect.EntityKeysValue, localEntity);
                    }
                }
            }


            if (!this.SuspendTrackChanges && metadata.KeyProperties.Count == 1)
            {
                foreach (NavigationEntityProperty np in metadata.NavigationProperties)
                {
                    if (!np.IsScalar)
                    {
                        IEntityCollection items = this.GetValue(np) as IEntityCollection;
                        if (items != null && 
                            EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(entityType) &&
                            EntityMetadataStore.Instance.PrincipalNavigationRelationMap[entityType].ContainsKey(np))
                        {
                            // Only the first dependent key property is written, which matches the
                            // single-key guard above.
                            DataEntityProperty foreignKey =
                                EntityMetadataStore.Instance.PrincipalNavigationRelationMap[entityType][np].DependentKeyProperties.First();

                            foreach (IEntity item in items)
                            {
                                item.SetValueNoTracking(foreignKey, newValue);
                            }
                        }
                    }
                    else
                    { // scalar
                        // Scalar branch identical to V1: the related one-to-one entity's first key
                        // receives the new value.
                        EntityMetadata relationMetadata = EntityMetadataStore.GetEntityMetadata(np.DataType);
                        if (relationMetadata != null &&
                            relationMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(entityType) &&
                            relationMetadata.RelationshipMetadataFromNavigationPropertyType[entityType].NavigationProperty.IsScalar)
                        {
                            IEntity item = this.GetValue(np) as IEntity;

                            if (item != null)
                            {
                                DataEntityProperty foreignKey =
                                    relationMetadata.KeyProperties.First();

                                item.SetValueNoTracking(foreignKey, newValue);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Keeps both ends of a relationship consistent after a write. Writing a scalar navigation
        /// updates foreign keys and the principal's child collection. Writing a foreign-key data
        /// property finds the matching principal in the container and updates the navigation.
        /// Cross-entity writes use the NoTracking variants, and nothing happens while tracking is
        /// suspended.
        /// </summary>
        private void SynchronizeForeignKeyProperties(
            EntityProperty property, object newValue, object oldValue)
        {
            if (!this.SuspendTrackChanges)
            {
                Type entityType = this.EntityAspect.EntityType;
                EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(entityType);

                if (metadata != null)
                {
                    if (property is NavigationEntityProperty)
                    {
                        EntityRelationshipMetadata relationship;
                        if (metadata.RelationshipMetadataFromNavigationProperty.ContainsKey(property as NavigationEntityProperty))
                        {
                            relationship =
                                metadata.RelationshipMetadataFromNavigationProperty[property as NavigationEntityProperty];

                            if (relationship.NavigationProperty.IsScalar)
                            {
                                // This entity is first removed from the previous principal's child
                                // collection, found through that principal's relationship metadata
                                // back to this type.
                                IEntity oldEntity = oldValue as IEntity;
                                if (oldEntity != null)
                                {
                                    EntityMetadata oldMetadata = EntityMetadataStore.GetEntityMetadata(
                                        oldEntity.EntityAspect.EntityType);
                                    if (oldMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(entityType))
                                    {
                                        EntityRelationshipMetadata oldRelationship =
                                            oldMetadata.RelationshipMetadataFromNavigationPropertyType[entityType];

                                        IEntityCollection items = oldEntity.GetValue(oldRelationship.NavigationProperty) as IEntityCollection;
                                        if (items != null)
                                        {
                                            if (items.ContainsEntity(this))
                                                items.RemoveNoTracking(this);
                                        }
                                    }
                                }

                                IEntity newEntity = newValue as IEntity;
                                if (newEntity != null)
                                {
                                    EntityMetadata newMetadata = EntityMetadataStore.GetEntityMetadata(
                                        relationship.TargetType);
                                    // If the new entity's type has no relationship back to this
                                    // type, the method stops here. The old link is already
                                    // removed, but no foreign keys or collections are updated for
                                    // the new one.
                                    if (!newMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(entityType))
                                    {
                                        return;
                                    }

                                    EntityRelationshipMetadata newRelationship =
                                        newMetadata.RelationshipMetadataFromNavigationPropertyType[entityType];

                                    // This side holds the foreign keys, so each one is copied from
                                    // the related key of the new entity. collectionSwitch stays 0
                                    // unless the foreign key belongs to more than one navigation
                                    // key set; then the loop position picks the matching related
                                    // key. With foreign keys A and B, each tied to one navigation,
                                    // both use index 0.
                                    if (relationship.ForeignKeyProperties != null)
                                    {
                                        int i = 0;
                                        foreach (DataEntityProperty fKeyProperty in relationship.ForeignKeyProperties)
                                        {
                                            int collectionSwitch = 0;
                                            if (fKeyProperty.RelatedNavigationPropertyKeys.Count > 1)
                                                collectionSwitch = i;

                                            DataEntityProperty relatedKeyProperty =
                                                fKeyProperty.GetRelatedKeyPropertyReference(collectionSwitch, newMetadata);

                                            this.SetValueNoTracking(fKeyProperty,
                                                newEntity.GetValue(relatedKeyProperty));

                                            i++;
                                        }

                                        // Finally this entity joins the new principal's child
                                        // collection, unless it is already there or the navigation
                                        // is not a collection.
                                        IEntityCollection items = newEntity.GetValue(
                                            newRelationship.NavigationProperty) as IEntityCollection;
                                        if (items == null || items.ContainsEntity(this))
                                            return;

                                        items.AddNoTracking(this);
                                    }
                                    else if (newRelationship.NavigationProperty.IsScalar)
                                    {
                                        // No foreign keys on this side and a scalar inverse: the
                                        // new entity is pointed back at this one, and its key
                                        // properties are filled from this entity's related keys,
                                        // as a one-to-one where the other side depends on this
                                        // entity.
                                        newEntity.SetValueNoTracking(newRelationship.NavigationProperty, this);

                                        int i = 0;
                                        foreach (DataEntityProperty fKeyProperty in newMetadata.KeyProperties)
                                        {
                                            int collectionSwitch = 0;
                                            if (fKeyProperty.RelatedNavigationPropertyKeys.Count > 1)
                                                collectionSwitch = i;

                                            DataEntityProperty relatedKeyProperty =
                                                fKeyProperty.GetRelatedKeyPropertyReference(collectionSwitch, metadata);

                                            newEntity.SetValueNoTracking(fKeyProperty,
                                                this.GetValue(relatedKeyProperty));

                                            i++;
                                        }
                                    }
                                }
                                else if (newValue == null)
                                {
                                    // Clearing the navigation resets every foreign key to its
                                    // declared default, so the entity no longer refers to the old
                                    // principal by key either.
                                    if (relationship.ForeignKeyProperties != null)
                                    {
                                        foreach (DataEntityProperty fKeyProperty in relationship.ForeignKeyProperties)
                                        {
                                            this.SetValueNoTracking(fKeyProperty,
                                                fKeyProperty.DefaultValue);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (property is DataEntityProperty)
                    {
                        #region Proceed with the relationship pertaining to the 2 entities
                        // Runs only for a foreign-key property with a container attached. For each
                        // relationship using the property, the foreign key values are mapped onto
                        // the target's key properties and joined into the container key string.
                        // The principal found there, or null, replaces the current navigation when
                        // it differs.
                        if (this.EntityContainer != null &&
                            metadata.HasForeignKey(property) &&
                            metadata.RelationshipMetadataFromForeignKeyProperty.ContainsKey(property as DataEntityProperty))
                        {
                            foreach (EntityRelationshipMetadata relationship in
                                metadata.RelationshipMetadataFromForeignKeyProperty[property as DataEntityProperty])
                            {
                                EntityMetadata relationMetadata = EntityMetadataStore.GetEntityMetadata(
                                    relationship.TargetType);
                                if (relationMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(entityType))
                                {
                                    Dictionary<string, IEntity> entityContainer =
                                        this.EntityContainer.GetContainer(relationship.TargetType);

                                    Dictionary<EntityProperty, object> keys = new Dictionary<EntityProperty, object>();
                                    int i = 0;
                                    foreach (DataEntityProperty dkey in relationship.ForeignKeyProperties)
                                    {
                                        int collectionSwitch = 0;
                                        if (dkey.RelatedNavigationPropertyKeys.Count > 1)
                                            collectionSwitch = i;

                                        DataEntityProperty rkey = dkey.GetRelatedKeyPropertyReference(collectionSwitch, relationMetadata);
                                        keys.Add(rkey, GetValue(dkey));

                                        i++;
                                    }

                                    // Example: CustomerId 12 gives "12". A value with no loaded
                                    // principal finds nothing, so localEntity is null and the
                                    // navigation is cleared after removal from the old principal's
                                    // collection.
                                    string keyValues = string.Join(",",
                                        keys.Select(o => { return o.Value == null ? "" : o.Value.ToString(); }).ToArray());

                                    IEntity localEntity = null;
                                    if (entityContainer.ContainsKey(keyValues))
                                        localEntity = entityContainer[keyValues];

                                    // For a scalar navigation with nothing stored, this read may
                                    // itself consult the lookup container through GetValue.
                                    IEntity originalEntity = this.GetValue(relationship.NavigationProperty) as IEntity;
                                    if (originalEntity != localEntity)
                                    {
                                        EntityRelationshipMetadata navigationRelationship =
                                            relationMetadata.RelationshipMetadataFromNavigationPropertyType[entityType];

                                        if (originalEntity != null)
                                        {
                                            IEntityCollection items = originalEntity.GetValue(
                                                navigationRelationship.NavigationProperty) as IEntityCollection;
                                            if (items != null && items.ContainsEntity(this))
                                                items.RemoveNoTracking(this);
                                        }

                                        this.SetValueNoTracking(relationship.NavigationProperty, localEntity);

                                        if (localEntity != null)
                                        {
                                            IEntityCollection items = localEntity.GetValue(
                                                navigationRelationship.NavigationProperty) as IEntityCollection;
                                            if (items != null && !items.ContainsEntity(this))
                                                items.AddNoTracking(this);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Relationship-map counterpart of the V1 method. A scalar navigation is treated first as
        /// the dependent side; only when it is not a dependent relation does the principal-side
        /// one-to-one branch run, which isRelated controls. Collection navigation writes are not
        /// synchronized here.
        /// </summary>
        private void SynchronizeForeignKeyPropertiesV2(
            EntityProperty property, object newValue, object oldValue)
        {
            if (!this.SuspendTrackChanges)
            {
                Type entityType = this.EntityAspect.EntityType;
                EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(entityType);

                if (metadata != null)
                {
                    if (property is NavigationEntityProperty)
                    {
                        NavigationEntityProperty navigationProperty = property as NavigationEntityProperty;
                        if (navigationProperty.IsScalar)
                        {
                            bool isRelated = false;

                            if (EntityMetadataStore.Instance.DependentNavigationRelationMap.ContainsKey(entityType) &&
                                EntityMetadataStore.Instance.DependentNavigationRelationMap[entityType].ContainsKey(navigationProperty))
                            { // 1-N or N-1
                                isRelated = true;

                                EntityRelation relation =
                                    EntityMetadataStore.Instance.DependentNavigationRelationMap[entityType][navigationProperty];

                                // One-to-one on the dependent side. The previous principal's
                                // back-reference is cleared, and foreign keys are copied pairwise,
                                // DependentKeyProperties[i] from PrincipalKeyProperties[i], so
                                // both lists must line up. The new principal is then pointed back
                                // at this entity. Setting null clears the old back-reference but
                                // leaves the foreign keys as they were.
                                if (relation.DependentNavigationProperty.IsScalar &&
                                    relation.PrincipalNavigationProperty.IsScalar)
                                {
                                    // Make sure any old entity is no longer related to the new entity
                                    IEntity oldEntity = oldValue as IEntity;
                                    if (oldEntity != null)
                                        oldEntity.SetValueNoTracking(relation.PrincipalNavigationProperty, null);

                                    IEntity newEntity = newValue as IEntity;
                                    if (newEntity != null)
                                    {
                                        int i = 0;
                                        foreach (var principalFKey in relation.DependentKeyProperties)
                                        {
                                            var principalKeyProperty =
                                                relation.PrincipalKeyProperties[i];

                                            this.SetValueNoTracking(principalFKey,
                                                newEntity.GetValue(principalKeyProperty));

                                            i++;
                                        }

                                        newEntity.SetValueNoTracking(relation.PrincipalNavigationProperty, this);
                                    }
                                }
                                else
                                {
                                    // Many-to-one: this entity leaves the old principal's child
                                    // collection and takes the new principal's key values
                                    // pairwise, then joins its collection if not already present.
                                    IEntity oldPrincipalEntity = oldValue as IEntity;
                                    if (oldPrincipalEntity != null)
                                    {
                                        IEntityCollection items = oldPrincipalEntity.GetValue(
                                            relation.PrincipalNavigationProperty) as IEntityCollection;
                                        if (items != null)
                                        {
                                            if (items.ContainsEntity(this))
                                                items.RemoveNoTracking(this);
                                        }
                                    }

                                    IEntity newPrincipalEntity = newValue as IEntity;
                                    if (newPrincipalEntity != null)
                                    {
                                        int i = 0;
                                        foreach (var principalFKey in relation.DependentKeyProperties)
                                        {
                                            var principalKeyProperty =
                                                relation.PrincipalKeyProperties[i];

                                            this.SetValueNoTracking(principalFKey,
                                                newPrincipalEntity.GetValue(principalKeyProperty));

                                            i++;
                                        }

                                        IEntityCollection items = newPrincipalEntity.GetValue(
                                                        relation.PrincipalNavigationProperty) as IEntityCollection;
                                        if (items != null && !items.ContainsEntity(this))
                                            items.AddNoTracking(this);
                                    }
                                    else if (newValue == null)
                                    {
                                        // Clearing the principal resets each dependent key to its
                                        // declared default.
                                        foreach (var principalFKey in relation.DependentKeyProperties)
                                        {
                                            this.SetValueNoTracking(principalFKey, principalFKey.DefaultValue);
                                        }
                                    }
                                }
                            }

                            // Principal side of a one-to-one. The old dependent's navigation is
                            // cleared, and the new dependent receives this entity's principal key
                            // values in its foreign keys and a navigation back to this entity.
                            if (!isRelated &&
                                EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(entityType) &&
                                EntityMetadataStore.Instance.PrincipalNavigationRelationMap[entityType].ContainsKey(navigationProperty))
                            {
                                EntityRelation relation =
                                    EntityMetadataStore.Instance.PrincipalNavigationRelationMap[entityType][navigationProperty];

                                if (relation.DependentNavigationProperty.IsScalar &&
                                    relation.PrincipalNavigationProperty.IsScalar)
                                {
                                    // Make sure any old entity is no longer related to the new entity
                                    IEntity oldDependentEntity = oldValue as IEntity;
                                    if (oldDependentEntity != null)
                                        oldDependentEntity.SetValueNoTracking(
                                            relation.DependentNavigationProperty, null);

                                    IEntity newDependentEntity = newValue as IEntity;
                                    if (newDependentEntity != null)
                                    {
                                        int i = 0;
                                        foreach (var dependentFKey in relation.DependentKeyProperties)
                                        {
                                            var principalKeyProperty =
                                                relation.PrincipalKeyProperties[i];

                                            newDependentEntity.SetValueNoTracking(dependentFKey,
                                                this.GetValue(principalKeyProperty));

                                            i++;
                                        }

                                        newDependentEntity.SetValueNoTracking(
                                            relation.DependentNavigationProperty, this);
                                    }
                                }
                            }
                        }
                    }
                    else if (property is DataEntityProperty)
                    {
                        #region Proceed with the relationship pertaining to the 2 entities
                        // Foreign-key write with a container attached. Relations are found by
                        // property name in DependentKeyRelationMap, and each one may re-point a
                        // different navigation.
                        if (this.EntityContainer != null &&
                            metadata.HasForeignKey(property) &&
                            EntityMetadataStore.Instance.DependentKeyRelationMap.ContainsKey(entityType))
                        {
                            Dictionary<string, List<EntityRelation>> relations =
                                EntityMetadataStore.Instance.DependentKeyRelationMap[entityType]; 

                            if (relations.ContainsKey(property.Name))
                            {
                                foreach (EntityRelation relation in relations[property.Name])
                                {
                                    Dictionary<string, IEntity> entityContainer =
                                        this.EntityContainer.GetContainer(relation.PrincipalType);

                                    // A principal type with no container map is skipped, leaving
                                    // the navigation as it was.
                                    if (entityContainer != null)
                                    {
                                        Dictionary<EntityProperty, object> keys = new Dictionary<EntityProperty, object>();
                                        foreach (var dkey in relation.DependentKeyProperties)
                                        {
                                            keys.Add(dkey, GetValue(dkey));
                                        }

                                        // Same comma-joined format as the lookup methods, in
                                        // DependentKeyProperties order.
                                        string keyValues = string.Join(",",
                                            keys.Select(o => { return o.Value == null ? "" : o.Value.ToString(); }).ToArray());

                                        IEntity localEntity = null;
                                        if (entityContainer.ContainsKey(keyValues))
                                            localEntity = entityContainer[keyValues];

                                        IEntity originalEntity = this.GetValue(
                                            relation.DependentNavigationProperty) as IEntity;
                                        // Reference comparison: the navigation and collections are
                                        // touched only when the key now points at a different
                                        // instance, including changes to or from null.
                                        if (originalEntity != localEntity)
                                        {
                                            if (originalEntity != null)
                                            {
                                                IEntityCollection items = originalEntity.GetValue(
                                                    relation.PrincipalNavigationProperty) as IEntityCollection;
                                                if (items != null && items.ContainsEntity(this))
                                                    items.RemoveNoTracking(this);
                                            }

                                            this.SetValueNoTracking(relation.DependentNavigationProperty, localEntity);

                                            if (localEntity != null)
                                            {
                                                IEntityCollection items = localEntity.GetValue(
                                                    relation.PrincipalNavigationProperty) as IEntityCollection;
                                                if (items != null && !items.ContainsEntity(this))
                                                    items.AddNoTracking(this);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new instance of a data entity class by cloning the current instance of this data entity
        /// class and its property values.
        /// </summary>
        public virtual EntityBase Clone()
        {
            // Created through the public parameterless constructor of the runtime type, so its
            // Initialize runs and may set baseline values before they are overwritten here. Only
            // data-property entries of the original and current dictionaries are copied.
            // Navigation values, the edit snapshot, entity state, container and validation errors
            // are not.
            EntityBase clonedEntity = Activator.CreateInstance(EntityAspect.EntityType) as EntityBase;

            foreach (KeyValuePair<EntityProperty, object> pair in this.OriginalValues)
            {
                if (pair.Key is DataEntityProperty)
                {
                    if (clonedEntity.OriginalValues.ContainsKey(pair.Key))
                        clonedEntity.OriginalValues[pair.Key] = pair.Value;
                    else
                        clonedEntity.OriginalValues.Add(pair.Key, pair.Value);
                }
            }

            foreach (KeyValuePair<EntityProperty, object> pair in this.CurrentValues)
            {
                if (pair.Key is DataEntityProperty)
                {
                    if (clonedEntity.CurrentValues.ContainsKey(pair.Key))
                        clonedEntity.CurrentValues[pair.Key] = pair.Value;
                    else
                        clonedEntity.CurrentValues.Add(pair.Key, pair.Value);
                }
            }

            return clonedEntity;
        }


        void IEntity.Merge(IEntity source)
        {
            // The single-argument overload defaults to OverwriteChanges, so pending local changes
            // are discarded in favour of the source.
            Merge(source, MergeStrategy.OverwriteChanges);
        }

        void IEntity.Merge(IEntity source, MergeStrategy mergeStrategy)
        {
            Merge(source, mergeStrategy);
        }


        [IgnoreDataMember]
        bool ITrackChanges.SuspendTrackChanges
        {
            get { return SuspendTrackChanges; }
            // The only setter reachable from outside; callers typically set it around bulk updates
            // so writes become baseline without notifications.
            set { SuspendTrackChanges = value; }
        }


        internal RequestEntityAspectMetadata GetRequestEntityAspectMetadata()
        {
            // Builds the per-entity request metadata: the state as its enum name, the type name,
            // the resource name, and the baseline values keyed by property name. Navigation
            // entries are skipped, and current values are not part of this map.
            RequestEntityAspectMetadata metadata = new RequestEntityAspectMetadata();
            metadata.EntityState = this.EntityAspect.EntityState.ToString();
            metadata.EntityTypeName = GetEntityTypeName();
            metadata.DefaultResourceName = this.EntityAspect.ResourceName;

            Dictionary<String, object> originalValuesMap = new Dictionary<string, object>();
            foreach (KeyValuePair<EntityProperty, Object> pair in this.OriginalValues)
            {
                if (!(pair.Key is DataEntityProperty))
                    continue;

                originalValuesMap.Add(pair.Key.Name, pair.Value);
            }
            metadata.OriginalValuesMap = originalValuesMap;


            if (this.EntityAspect.EntityState == EntityState.Added)
            {
                AutoGeneratedKeyMetadata key = this.EntityAspect.GetAutoGeneratedKeyMetadata();
                if (key != null)
                {
                    RequestAutoGeneratedKeyMetadata keyMetadata = new RequestAutoGeneratedKeyMetadata();
                    keyMetadata.AutoGeneratedKeyType = key.AutoGeneratedKeyType.ToString();
                    keyMetadata.PropertyName = key.PropertyName;

                    metadata.AutoGeneratedKey = keyMetadata;
                }
            }

            return metadata;
        }


        protected virtual string GetEntityTypeName()
        {
            // A name registered in EntityTypeManager's TypeMap takes precedence. Otherwise
            // namespace and simple name are joined, so Shop.Model.Order gives "Shop.Model.Order".
            // A type without a namespace gives a leading dot, since concatenating a null namespace
            // adds nothing.
            Type entityType = this.EntityAspect.EntityType;
            if (EntityTypeManager.Instance.TypeMap.ContainsKey(entityType))
                return EntityTypeManager.Instance.TypeMap[entityType];
            else
                return entityType.Namespace + "." + entityType.Name;
        }


        private EntityProperty GetProperty(string propertyName)
        {
            // Returns null when the aspect has no metadata, no property map, or no entry for the
            // name; the IPropertyAccessor members below turn that into null, false or no action.
            EntityMetadata metadata = this.EntityAspect.Metadata;
            if (metadata != null)
            {
                Dictionary<string, EntityProperty> dic = this.EntityAspect.Metadata.EntityPropertyMap;
                if (dic != null && dic.ContainsKey(propertyName))
                {
                    return dic[propertyName];
                }
            }
            return null;
        }


        Type IPropertyAccessor.GetType(string propertyName)
        {
            // Reports the declared data type of the entity property, not the runtime type of its
            // current value.
            EntityProperty property = GetProperty(propertyName);
            if (property != null)
            {
                return property.DataType;
            }
            return null;
        }

        bool IPropertyAccessor.HasPropertyAccessor(string propertyName)
        {
            // Null or empty names are rejected before the map is consulted.
            if (!string.IsNullOrEmpty(propertyName))
            {
                if (GetProperty(propertyName) != null)
                {
                    return true;
                }
            }
            return false;
        }

        object IPropertyAccessor.GetValue(string propertyName)
        {
            EntityProperty property = GetProperty(propertyName);
            if (property != null)
            {
                // Goes through the typed GetValue, so version selection, baseline fallback,
                // defaults and navigation lookup all apply to by-name reads.
                return GetValue(property);
            }
            return null;
        }

        void IPropertyAccessor.SetValue(string propertyName, object value)
        {
            EntityProperty property = GetProperty(propertyName);
            if (property != null)
            {
                // Goes through the full SetValue, so lock checks, change tracking, relationship
                // synchronization and notification apply to by-name writes; unknown names are
                // ignored.
                SetValue(property, value);
            }
        }


        /// <summary>
        /// Replaces a matching key value in place with its temporary value. For each mapping, the
        /// key values are searched for one equal to RealValue converted to that key's type. On a
        /// match, the key receives TempValue converted to the same type. Example: {Id: 42} with
        /// mapping RealValue 42, TempValue -1 becomes {Id: -1}. Null mappings return the dictionary
        /// unchanged.
        /// </summary>
        static internal Dictionary<EntityProperty, object> GetKeyValues(
            Dictionary<EntityProperty, object> keyValues, IList<KeyMapping> keyMappings)
        {
            if (keyMappings != null)
            {
                EntityProperty keyProperty = null;

                foreach (KeyMapping mapping in keyMappings)
                {
                    foreach (var pair in keyValues)
                    {
                        object value = null;
                        try
                        {
                            // A RealValue that cannot be converted to the key's type simply skips
                            // that key. Only InvalidCastException is caught, so other conversion
                            // exceptions propagate.
                            value = Converter.Convert(pair.Key.DataType, mapping.RealValue);
                        }
                        catch (InvalidCastException) { }

                        // Equals on the converted value, so the match depends on the conversion
                        // producing the same type as the stored key value.
                        if (value != null && value.Equals(pair.Value))
                        {
                            keyProperty = pair.Key;
                            break;
                        }
                    }

                    // The outer loop stops at the first mapping that matched, so at most one key
                    // value is replaced per call, and the same dictionary instance is returned.
                    if (keyProperty != null)
                    {
                        keyValues[keyProperty] = Converter.Convert(keyProperty.DataType, mapping.TempValue);
                        break;
                    }
                }
            }

            return keyValues;
        }

        /// <summary>
        /// Static and shared by every EntityBase instance, so all GetValue and SetValue calls
        /// across entities run one at a time.
        /// </summary>
        static readonly object locker = new object();
    }
}
