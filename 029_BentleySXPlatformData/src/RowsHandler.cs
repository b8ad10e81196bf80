/*
 * Keeps a two-way mapping between row Guids and integer IDs in two dictionaries that must always
 * change together, plus a cached highest ID. Append hands out the ID after the current highest,
 * Insert and Delete keep both maps in step, and the two Enumerate forms renumber rows. Only ID
 * changes push undo records onto the optional transaction stack. Each record's callback is
 * ChangeID or Change, so undoing replays through the same methods. Callers group several changes
 * with BeginTransaction and EndTransaction.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
	public class RowsHandler
	{
		private readonly Dictionary<Guid, int> m_dicByGuid = new Dictionary<Guid, int>();
		/// <summary>
		/// Sorted so that enumeration runs in ascending ID order, which Enumerate(int) relies on
		/// when it assigns the new IDs.
		/// </summary>
		private readonly SortedDictionary<int, Guid> m_dicByInt = new SortedDictionary<int, Guid>();
		/// <summary>
		/// Largest ID currently mapped, or 0 when empty. Append and Enumerate use it as the upper
		/// bound.
		/// </summary>
		private int m_highestID;
		/// <summary>
		/// May be null; every transaction helper then does nothing.
		/// </summary>
		private readonly ITransactionStack m_transactions;

		#region Protected

		protected void BeginTransaction()
		{
			if (m_transactions == null)
				return;

			m_transactions.Begin();
		}

		protected void EndTransaction()
		{
			if (m_transactions == null)
				return;

			m_transactions.End();
		}

		#endregion

		#region Private

		private void PushTransaction(Guid guid, int oldID, ChangeIDOnTableDelegate onChangeID)
		{
			if (m_transactions == null)
				return;

			m_transactions.Push(new TransactionsChangeIDOnTable(guid, oldID, onChangeID));
		}

		private void PushTransaction(Dictionary<Guid, int> oldIDs, ChangeIDsOnTableDelegate onChangeIDs)
		{
			if (m_transactions == null)
				return;

			m_transactions.Push(new TransactionsChangeIDsOnTable(oldIDs, onChangeIDs));
		}

		/// <summary>
		/// Only raises the cached maximum. Lowering it after a removal is left to UpdateHighestID.
		/// </summary>
		private void GetHighestID(int id)
		{
			m_highestID = Math.Max(m_highestID, id);
		}

		/// <summary>
		/// Rescans every ID, because after a delete or move the old maximum may be gone. An empty
		/// handler falls through to Reset.
		/// </summary>
		private void UpdateHighestID()
		{
			var highest = 0;
			foreach (var pair in m_dicByInt)
				highest = Math.Max(pair.Key, highest);
			m_highestID = highest;
			if (m_dicByGuid.Count == 0 && m_dicByInt.Count == 0)
				Reset();
		}

		/// <summary>
		/// Linear scan up to the highest ID for the first occupied ID above id. Returns Guid.Empty
		/// when there is none.
		/// </summary>
		private Guid FindNext(int id)
		{
			for (var ii = id + 1; ii <= m_highestID; ii++)
				if (m_dicByInt.ContainsKey(ii))
					return m_dicByInt[ii];

			return Guid.Empty;
		}

		/// <summary>
		/// Every Guid in guids must already be mapped, or the dictionary lookup throws.
		/// </summary>
		private Dictionary<Guid, int> GetOldIDs(Dictionary<Guid, int> guids)
		{
			var oldIDs = new Dictionary<Guid, int>(guids.Count);
			foreach (var pair in guids)
				oldIDs.Add(pair.Key, m_dicByGuid[pair.Key]);

			return oldIDs;
		}

		/// <summary>
		/// The caller must have checked that guid exists and newID is free. The undo record passes
		/// Change itself as the callback, so undoing calls Change(guid, oldID), which pushes its
		/// own record.
		/// </summary>
		private void Change(Guid guid, int newID)
		{
			var oldID = m_dicByGuid[guid];
			m_dicByGuid[guid] = newID;
			m_dicByInt.Remove(oldID);
			m_dicByInt.Add(newID, guid);
			UpdateHighestID();
			PushTransaction(guid, oldID, Change);
		}

		#endregion

		#region Public Methods

		public RowsHandler(ITransactionStack transactions)
		{
			m_highestID = 0;
			m_transactions = transactions;
		}

		/// <summary>
		/// Gaps are not reused: with IDs {1, 5} the new row gets 6. No undo record is pushed.
		/// </summary>
		public Guid Append()
		{
			var guid = Guid.NewGuid();
			m_highestID++;
			m_dicByGuid.Add(guid, m_highestID);
			m_dicByInt.Add(m_highestID, guid);
			return guid;
		}

		/// <summary>
		/// Either duplicate is rejected before anything changes. An ID above the current highest
		/// raises it.
		/// </summary>
		public void Insert(Guid guid, int id)
		{
			if (m_dicByGuid.ContainsKey(guid))
				throw new ArgumentException("The guid already exist. Cannot be added.");
			if (m_dicByInt.ContainsKey(id))
				throw new ArgumentException("The ID already exist. Cannot be added.");

			m_dicByGuid.Add(guid, id);
			m_dicByInt.Add(id, guid);
			GetHighestID(id);
		}

		public void Delete(Guid guid)
		{
			if (!m_dicByGuid.ContainsKey(guid))
				throw new ArgumentException("The guid doesn't exist. Cannot be deleted.");

			var id = m_dicByGuid[guid];
			m_dicByGuid.Remove(guid);
			m_dicByInt.Remove(id);
			UpdateHighestID();
		}

		public void Delete(int id)
		{
			if (!m_dicByInt.ContainsKey(id))
				throw new ArgumentException("The ID doesn't exist. Cannot be deleted.");

			var guid = m_dicByInt[id];
			m_dicByInt.Remove(id);
			m_dicByGuid.Remove(guid);
			UpdateHighestID();
		}

		public void ChangeID(Guid guid, int newID)
		{
			if (!m_dicByGuid.ContainsKey(guid))
				throw new ArgumentException("This guid does not exist, then its ID cannot be changed");
			if (m_dicByInt.ContainsKey(newID))
				throw new ArgumentException("The new ID already exist, then change cannot be performed");

			Change(guid, newID);
		}

		/// <summary>
		/// Deleting every entry before inserting any lets IDs swap within the batch. For example,
		/// A:1, B:2 becoming A:2, B:1 would collide if done pair by pair. One undo record holds all
		/// the old IDs.
		/// </summary>
		public void ChangeID(Dictionary<Guid, int> newIDs)
		{
			var list = new ValidListOfIDs(this);
			if (list.ValidateList(newIDs) == false)
				throw new ArgumentException(list.Log.ToString());

			var oldIDs = GetOldIDs(list.ValidIDs);
			foreach (var pair in list.ValidIDs)
				Delete(pair.Key);
			foreach (var pair in list.ValidIDs)
				Insert(pair.Key, pair.Value);

			PushTransaction(oldIDs, ChangeID);
		}

		/// <summary>
		/// Closes gaps by pulling the next higher row down. With IDs {2, 5}: expected 1 is missing,
		/// so 2 moves to 1. Expected 2 is missing, so 5 moves to 2. The highest ID drops to 2 and
		/// the loop, which rereads m_highestID, stops. Each move pushes its own undo record.
		/// </summary>
		public void Enumerate()
		{
			var expectedID = 0;
			for (var ii = 1; ii <= m_highestID; ii++)
			{
				expectedID++;
				if (m_dicByInt.ContainsKey(expectedID) == false)
				{
					var guid = FindNext(expectedID);
					if (guid != Guid.Empty)
						Change(guid, expectedID);
				}
			}
		}

		/// <summary>
		/// Renumbers every row consecutively from id, in ascending order of the old IDs. For
		/// example, {3, 7, 9} with id 10 becomes 10, 11, 12, and the highest ID becomes 12. The
		/// whole renumbering is one undo record.
		/// </summary>
		public void Enumerate(int id)
		{
			var oldIDs = GetOldIDs(m_dicByGuid);
			m_dicByGuid.Clear();
			var count = 0;
			foreach (var pair in m_dicByInt)
				m_dicByGuid.Add(pair.Value, id + count++);
			m_highestID = count + id - 1;
			m_dicByInt.Clear();
			foreach (var pair in m_dicByGuid)
				m_dicByInt.Add(pair.Value, pair.Key);

			PushTransaction(oldIDs, ChangeID);
		}

		/// <summary>
		/// Pushes no undo record.
		/// </summary>
		public void Reset()
		{
			m_highestID = 0;
			m_dicByGuid.Clear();
			m_dicByInt.Clear();
		}

		public bool TryContainsGuid(int id, out Guid guid)
		{
			if (!m_dicByInt.TryGetValue(id, out guid))
			{
				guid = Guid.Empty;
				return false;
			}
			return true;
		}

		public bool TryContainsID(Guid guid, out int id)
		{
			return m_dicByGuid.TryGetValue(guid, out id);
		}

		public bool Contains(Guid guid)
		{
			return m_dicByGuid.ContainsKey(guid);
		}

		#endregion

		#region Operators

		/// <summary>
		/// Throws ArgumentException rather than KeyNotFoundException for an unknown Guid, as does
		/// the ID indexer below.
		/// </summary>
		public int this[Guid guid]
		{
			get
			{
				int id;
				if (!m_dicByGuid.TryGetValue(guid, out id))
					throw new ArgumentException("The guid doesn't exits");
				return id;
			}
		}

		public Guid this[int id]
		{
			get
			{
				Guid guid;
				if (!m_dicByInt.TryGetValue(id, out guid))
					throw new ArgumentException("The ID doesn't exits");
				return guid;
			}
		}

		#endregion

		#region Properties

		public int Count
		{
			get { return m_dicByGuid.Count; }
		}

		public int HighestID
		{
			get { return m_highestID; }
		}

		#endregion
	}
}
