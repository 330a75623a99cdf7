using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Runtime.Serialization;

using daltebex.CommonX;
using daltebex.EnterpriseInformationService.DAT;
using daltebex.EnterpriseInformationService.RSM;

namespace daltebex.EnterpriseInformationService.DAT
{
    /// <summary>
    /// Entities are held in a dictionary keyed by primary key and, separately, in a FIFO queue.
    /// Each collection serves as its own lock object.
    /// </summary>
    [Serializable()]
	public abstract class EntityListFile<IDataContract, IPKey> : FileSerializableBase, IEntityListFile<IDataContract, IPKey> 
        where IDataContract : class, IDataContractRow
        where IPKey : struct, IEquatable<IPKey>
	{
        private DateTimeStamp m_TimeStamp = new DateTimeStamp();

        /// <summary>
        /// This class's field initializers run before the base constructor, so m_List and m_Queue
        /// exist when the instance is registered below. The derived constructor body has not run
        /// yet at that point.
        /// </summary>
        public EntityListFile(string pDescription, string pFileName) : base(pDescription, pFileName)
        {
            // Handle the serialization of custom TimeStamp object.
            AddKnownType<DateTimeStamp>();

            FileVersion = EISFileVersion.Protected;

            // Add the file to the central messaging dispatcher routine.
            VisibilityValidator.EntityValidator.AddEntity<IDataContract>(this);
        }
        
        #region IEntityListFile<IDataContract, IPKey> Members

        /// <summary>
        /// Protected abstract method PrimaryKey.
        /// This method returns the Entity's Primary Key.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>Primary key value.</returns>
        protected abstract IPKey PrimaryKey(IDataContract entity);

        /// <summary>
        /// This abstract method is used to instantiate an entity object.
        /// The abstract method must be implemented so that the constructor is being invoked upon.
        /// public System.Net.IPAddress CreateEntity()
        /// {
        ///     return new System.Net.IPAddress(0);
        /// }
        /// </summary>
        /// <returns>Concrete Entity.</returns>
        public abstract IDataContract CreateEntity();

        /// <summary>
        /// this method determines the horizontal filtering process to be used on the Entity's properties
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>True if the entity should be visible to everyone; otherwise, returns false.</returns>
        public virtual bool Visible(IDataContract entity)
        {
            return true;
        }

        /// <summary>
        /// This method determines whether the Entity object is visible on the specified date.
        /// Date is contemplated to have the same Year,Month and Day properties as the updated row.
        /// </summary>
        /// <param name="entity">Specified Entity Object</param>
        /// <param name="VisibleOn">Specified to compare to the Entity object.</param>
        /// <returns>True if the Entity is visible in the specified date; otherwise, returns false.</returns>
        public virtual bool VisibleOn(IDataContract entity, DateTime VisibleOn)
        {
            return true;
        }

        /// <summary>
        /// This method determines whether the Entity object is visible on range of dates.
        /// Dates are contemplated to have the same Year,Month and Day properties as the updated row.
        /// </summary>
        /// <param name="entity">Specified Entity Object</param>
        /// <param name="from">Start of the range.</param>
        /// <param name="to">End of the range.</param>
        /// <returns>True if the Entity is visible in the specified from-to range of dates; otherwise, returns false.</returns>
        public virtual bool VisibleOn(IDataContract entity, DateTime from, DateTime to)
        {
            return true;
        }

        /// <summary>
        /// This method will determine the behavior of the row being save to our supporting file.
        /// </summary>
        /// <param name="row">Parameter beign passed to the method.</param>
        public IDataContract this[IDataContract row]
        {
            // Insert-or-replace keyed by PrimaryKey, so a later row with the same key replaces the
            // earlier one. A null row is ignored. The key is computed outside the lock.
            set
            {
                if (row != null)
                {
                    IPKey theKey = GetPrimaryKey(row);

                    lock (m_List)
                    {
                        if (m_List.ContainsKey(theKey))
                        {
                            m_List[theKey] = row;
                        }
                        else
                        {
                            m_List.Add(theKey, row);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method will get an entity or list of entities based on a search condition or logic.
        /// If the lambda expression returns more than 1 entity then they will all be returned.
        /// The lambda expression searchCondition allows you to query the collection by Entity properties
        /// and it is defined as generic and as a method.
        /// </summary>
        /// <param name="searchCondition">Logic to be analized.</param>
        /// <returns>An initialized Entity.</returns>
        public List<IDataContract> GetEntities(Predicate<IDataContract> searchCondition)
        {
            List<IDataContract> _intermediate = new List<IDataContract>();

            // A null predicate gives an empty list. The predicate runs while m_List is locked.
            // Changing the dictionary from inside it throws InvalidOperationException, and a slow
            // predicate blocks every other list operation.
            if (searchCondition != null)
            {
                lock (m_List)
                {
                    foreach (IDataContract row in m_List.Values)
                    {
                        if (searchCondition(row))
                        {
                            _intermediate.Add(row);
                        }
                    }
                }
            }

            return _intermediate;

        }

        /// <summary>
        /// This method will get an entity from the collection or file if found.
        /// </summary>
        /// <param name="pkValue">Entity Primary Key value.</param>
        /// <returns>Concrete Entity</returns>
        public IDataContract GetEntity(IPKey pkValue)
        {
            // On a miss the result is a fresh CreateEntity() instance, so a miss is never
            // signalled by null. CreateEntity runs even when the key is found.
            IDataContract row = CreateEntity();

            // IPKey is a non-nullable struct, so the boxed value is never null and this test
            // always passes.
            if ((object)pkValue != null)
            {
                lock (m_List)
                {
                    if (m_List.ContainsKey(pkValue))
                    {
                        row = m_List[pkValue];
                    }
                }
            }

            return row;
        }

        /// <summary>
        /// This method will get an entity or list of entities based on a search condition or logic.
        /// Only the first valid result is returned.
        /// The lambda expression searchCondition allows you to query the collection.
        /// The match is based on the Entity properties.
        /// </summary>
        /// <param name="searchCondition">Logic to be analized.</param>
        /// <returns>An initialized Entity.</returns>
        public IDataContract GetEntity(Predicate<IDataContract> searchCondition)
        {
            // Same miss rule as above: the CreateEntity() result when the predicate is null or
            // nothing matches. The scan stops at the first match in dictionary enumeration order,
            // which is not guaranteed.
            IDataContract row = CreateEntity();

            if (searchCondition != null)
            {
                lock (m_List)
                {
                    foreach (IDataContract eachRow in m_List.Values)
                    {
                        if (searchCondition(eachRow))
                        {
                            row = eachRow;
                            break;
                        }
                    }
                }
            }

            return row;
        }

        /// <summary>
        /// This method returns the entity's primary key.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public IPKey GetPrimaryKey(IDataContract entity)
        {
            IPKey key = new IPKey();

            key = PrimaryKey(entity);

            return key;
        }

        /// <summary>
        /// Returns a copy taken under the lock, so callers may modify it freely.
        /// </summary>
        public List<IDataContract> EntityList
        {
            get
            {
                List<IDataContract> _result = new List<IDataContract>();

                lock (m_List)
                {
                    _result.AddRange(m_List.Values);
                }

                return _result;
            }
        }

        /// <summary>
        /// Read without the lock, so the count can change immediately afterwards.
        /// </summary>
        public int EntityListCount
        {
            get { return m_List.Count; }
        }

        public bool ListIsEmpty
        {
            get
            {
                bool _result = false;

                lock (m_List)
                {
                    _result = (m_List == null) || (!(m_List.Count > 0));
                }

                return _result;
            }
        }

        public bool ExistsInList(IDataContract entity)
        {
            bool _result = false;

            // Null and EmptyContract entities report false. ContainsValue scans every value using
            // the entity's Equals.
            if ((entity != null) && (!entity.EmptyContract))
            {
                lock (m_List)
                {
                    _result = m_List.ContainsValue(entity);
                }
            }

            return _result;
        }

        public bool ExistsInList(IPKey theKey)
        {
            bool _result = false;

            if ((object)theKey != null)
            {
                lock (m_List)
                {
                    _result = m_List.ContainsKey(theKey);
                }
            }

            return _result;
        }
        
        #endregion

        #region IEntityQueue<IDataContract> Members

        /// <summary>
        /// This method returns a copy of the queue of all the Entities.
        /// This method uses a lock on the queue.
        /// </summary>
        /// <returns>Entities in queue</returns>
        public Queue<IDataContract> EntityQueue
        {
            // Returns a snapshot. Changes to the returned queue never reach m_Queue.
            get
            {
                Queue<IDataContract> _result = null;

                lock (m_Queue)
                {
                    _result = new Queue<IDataContract>(m_Queue);
                }

                return _result;
            }
        }

        /// <summary>
        /// Deletes an Entity from queue
        /// </summary>
        /// <param name="entity">entity to be deleted from queue</param>
        /// <returns>True if entity was deleted; otherwise, false.</returns>
        public bool Dequeue(IDataContract entity)
        {
            bool _result = false;

            if (entity != null)
            {
                if (m_Queue.Contains(entity))
                {
                    lock (m_Queue)
                    {
                        // Queue has no remove-by-item, so it is copied to a list. The first equal
                        // item is removed and the rest are re-enqueued in their original order.
                        // Only one occurrence is removed.
                        IDataContract[] _tempqueue = new IDataContract[m_Queue.Count];

                        m_Queue.CopyTo(_tempqueue, 0);

                        List<IDataContract> _templist = new List<IDataContract>(_tempqueue);

                        if (_templist.Contains(entity))
                        {
                            _result = _templist.Remove(entity);
                        }

                        if (_result)
                        {
                            m_Queue.Clear();
                            foreach (IDataContract _queued in _templist) m_Queue.Enqueue(_queued);
                            _result = (m_Queue.Count == _templist.Count) ? true : false;
                        }
                    }
                }
            }

            return _result;
        }

        /// <summary>
        /// This method removes the first (according to FIFO) Entity from queue.
        /// </summary>
        /// <returns>The removed Entity; otherwise, the default value when the queue is empty.</returns>
        public IDataContract Dequeue()
        {
            // Returns default (null) on an empty queue, unlike GetFirstFromQueue and FindInQueue,
            // which return a CreateEntity() instance.
            IDataContract _result = default(IDataContract);

            if (m_Queue.Count > 0)
            {
                lock (m_Queue)
                {
                    _result = m_Queue.Dequeue();
                }
            }

            return _result;
        }

        /// <summary>
        /// This method adds an entity to queue.
        /// </summary>
        /// <param name="entity">Entity to be added to queue</param>
        public void Enqueue(IDataContract entity)
        {
            // Null and EmptyContract entities are dropped silently. Duplicates are allowed.
            if ((entity != null) && (!entity.EmptyContract))
            {
                lock (m_Queue)
                {
                    m_Queue.Enqueue(entity);
                }
            }
        }

        /// <summary>
        /// This method returns the first Entity in queue (according to FIFO) but does not delete the entity from queue.
        /// </summary>
        /// <returns>Instance of the initialized Entity</returns>
        public IDataContract GetFirstFromQueue()
        {
            IDataContract _result = CreateEntity();

            if (m_Queue.Count > 0)
            {
                lock (m_Queue)
                {
                    _result = m_Queue.Peek();
                }
            }

            return _result;
        }

        /// <summary>
        /// Queue item count
        /// </summary>
        public int EntityQueueCount
        {
            // Read without the lock.
            get { return m_Queue.Count; }
        }

        /// <summary>
        /// Checks if the current Entity already exists in the queue.
        /// </summary>
        /// <param name="entity">Entity object to check on queue</param>
        /// <returns>True if the entity is in the queue; otherwise, false.</returns>
        public bool ExistsInQueue(IDataContract entity)
        {
            bool _result = false;

            if ((entity != null) && (!entity.EmptyContract))
            {
                lock (m_Queue)
                {
                    _result = m_Queue.Contains(entity);
                }
            }

            return _result;
        }

        /// <summary>
        /// This method will find the entity based on the match and the queue.
        /// This method uses the private reference to the Queue.
        /// </summary>
        /// <param name="match">Filter to be applied when searching the Queue</param>
        /// <returns>Instance of the Entity</returns>
        public IDataContract FindInQueue(Predicate<IDataContract> match)
        {
            // There are two kinds of miss. CreateEntity() is returned when match is null or the
            // queue is empty. Array.Find returns null when the queue has items but none match.
            IDataContract _result = CreateEntity();

            if (match != null)
            {
                lock (m_Queue)
                {
                    if (m_Queue.Count > 0)
                    {
                        IDataContract[] _tempItem = new IDataContract[m_Queue.Count];
                        m_Queue.CopyTo(_tempItem, 0);
                        _result = Array.Find<IDataContract>(_tempItem, match);
                    }
                }
            }

            return _result;
        }
        
        /// <summary>
        /// This method will update the requested item.
        /// It deletes the existing item in queue and adds the passed in itemToSave.
        /// It does not implement any timestamp logic.
        /// </summary>
        /// <param name="itemToSave">Entity to be saved</param>
        /// <param name="itemToBeSaved">Filter to be applied when searching the Queue</param>
        /// <returns>True if update is successful; otherwise, return false.</returns>
        public bool UpdateItemInQueue(IDataContract itemToSave, Predicate<IDataContract> itemToBeSaved)
        {
            bool _result = false;

            // The replacement is enqueued at the back, so the item loses its queue position. Each
            // step takes the lock separately, so other threads can act between steps. The result
            // only reports whether itemToSave is in the queue, which can be true even when no old
            // item was removed.
            if ((itemToSave != null) && (itemToBeSaved != null))
            {
                IDataContract _item = FindInQueue(itemToBeSaved);

                // On an empty queue, FindInQueue returns a non-null CreateEntity() instance, which
                // passes this test. Dequeue then returns false for it.
                if (_item != null)
                {
                    _result = Dequeue(_item);

                    if(_result)Enqueue(itemToSave);

                    _result = ExistsInQueue(itemToSave);
                }
            }

            return _result;
        }

        public bool QueueIsEmpty
        {
            get
            {
                bool _result = false;

                lock (m_Queue)
                {
                    _result = (m_Queue == null) ? true : (!(m_Queue.Count > 0)) ? true : false;
                }

                return _result;
            }
        }

        /// <summary>
        /// m_Queue and m_List are the lock objects for their collections. Reassigning either one
        /// would split the locking.
        /// </summary>
        private Queue<IDataContract> m_Queue = new Queue<IDataContract>();

        #endregion

        #region IEntityListFileReader<IDataContract, IPKey> Members

        private Dictionary<IPKey, IDataContract> m_List = new Dictionary<IPKey, IDataContract>();

        #endregion
        
        #region ITimeStampData Members

        public DateTime StateOnServer
        {
            get
            {
                lock (SyncRoot)
                {
                    return m_TimeStamp.StateOnServer;
                }
            }

            set
            {
                lock (SyncRoot)
                {
                    // Stored as UTC. ToUniversalTime treats a value of kind Unspecified as local
                    // time and leaves a Utc value unchanged.
                    m_TimeStamp.StateOnServer = value.ToUniversalTime();
                }
            }
        }

        #endregion

        #region IDeserializationCallback Members

        /// <summary>
        /// Dictionary restores its entries only when OnDeserialization runs. Calling it here makes
        /// m_List usable as soon as this object is deserialized.
        /// </summary>
        [OnDeserialized]
        void OnDeserializingMethod(StreamingContext context)
        {
            m_List.OnDeserialization(this);
        }

        #endregion       
    }
}
