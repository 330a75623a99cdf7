/*
 * Declares layered contracts for holding data contract rows in a keyed list or in a queue. Rows
 * must be reference types that implement IDataContractRow, and keys must be value types that
 * implement IEquatable, so key matches can use typed equality. Each container has a read-only
 * layer with counts, emptiness, existence checks and predicate or key lookups, and a wider layer
 * that adds changes, so code can be handed only the narrower view. The list variants also carry a
 * server time stamp through ITimeStampData, and the validator adds entity creation and date-based
 * visibility checks.
 */
using System;
using System.Collections.Generic;

namespace daltebex.EnterpriseInformationService.DAT
{
	public interface IThreadSafety
	{
		object SyncRoot { get; }
	}
	
	public interface IEntityValidator<IDataContract> where IDataContract : class, IDataContractRow
	{
		IDataContract CreateEntity();
		
		bool Visible(IDataContract entity);
		
		bool VisibleOn(IDataContract entity, DateTime VisibleOn);
		
		bool VisibleOn(IDataContract entity, DateTime from, DateTime to);
	}
	
	public interface IEntityListFileContainer<IDataContract, IPKey> : ITimeStampData
		where IDataContract : class, IDataContractRow
		where IPKey : struct, IEquatable<IPKey>
	{
		List<IDataContract> EntityList { get; }
		
		bool ListIsEmpty { get; }
		
		int EntityListCount { get; }
		
		bool ExistsInList(IDataContract entity);
		
		bool ExistsInList(IPKey theKey);
	}
	
	public interface IEntityListFileReader<IDataContract, IPKey> : IEntityListFileContainer<IDataContract, IPKey>, ITimeStampData, IEntityValidator<IDataContract>
		where IDataContract : class, IDataContractRow
		where IPKey : struct, IEquatable<IPKey>
	{
		List<IDataContract> GetEntities(Predicate<IDataContract> searchCondition);
		
		IDataContract GetEntity(Predicate<IDataContract> searchCondition);
		
		IDataContract GetEntity(IPKey pkValue);
		
		IPKey GetPrimaryKey(IDataContract entity);
	}
	
	public interface IEntityListFile<IDataContract, IPKey> : IEntityListFileReader<IDataContract, IPKey>, IEntityValidator<IDataContract>, IEntityListFileContainer<IDataContract, IPKey>, ITimeStampData
		where IDataContract : class, IDataContractRow
		where IPKey : struct, IEquatable<IPKey>
	{
		/// <summary>
		/// The indexer is set-only and takes a row as its own index; no getter is declared, so
		/// reads go through the GetEntity lookups.
		/// </summary>
		IDataContract this[IDataContract row] { set; }
	}
	
	public interface IEntityQueueContainer<IDataContract> where IDataContract : class, IDataContractRow
	{
		bool QueueIsEmpty { get; }
		
		int EntityQueueCount { get; }
		
		bool ExistsInQueue(IDataContract entity);
	}
	
	public interface IEntityQueueReader<IDataContract> : IEntityQueueContainer<IDataContract> where IDataContract : class, IDataContractRow
	{
		IDataContract GetFirstFromQueue();
		
		IDataContract FindInQueue(Predicate<IDataContract> match);
	}
	
	public interface IEntityQueue<IDataContract> : IEntityQueueReader<IDataContract>, IEntityQueueContainer<IDataContract> where IDataContract : class, IDataContractRow
	{
		Queue<IDataContract> EntityQueue { get; }
		
		bool Dequeue(IDataContract entity);
		
		IDataContract Dequeue();
		
		void Enqueue(IDataContract entity);
		
		bool UpdateItemInQueue(IDataContract itemToSave, Predicate<IDataContract> itemToBeSaved);
	}
}
