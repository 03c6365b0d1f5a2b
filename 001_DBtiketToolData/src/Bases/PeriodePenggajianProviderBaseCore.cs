using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="PeriodePenggajianProviderBase"/> implementation.
	/// It exposes all public Data methods - allowing for overloaded method signatures.
	/// There are two different types of methods:
	/// <list type="">
	/// <item>
	/// <term>Select</term>
	/// <description>These methods are used to load entities, using different types of filtering.</description>
	/// </item>
	/// </list>
	/// </summary>	
	public abstract class PeriodePenggajianProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.PeriodePenggajian, DBtiketTool.Entities.PeriodePenggajianKey>
	{	
		#region Delete Methods
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_periodePenggajian">. Primary Key.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _periodePenggajian);

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		Deletes based on the primary key(s) in the 
		///		<paramref name="key"/> parameter.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">primary key(s).</param>
        /// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.PeriodePenggajianKey key)
		{
			// Forwards the single key value to the abstract overload.
			return Delete(transactionManager, key.PeriodePenggajian);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_periodePenggajian">. Primary Key.</param>
        /// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public bool Delete(string _periodePenggajian)
		{
			// Passes null for the transaction manager, so this overload never joins a caller's
			// transaction.
			return Delete(null, _periodePenggajian);
		}

		#endregion Delete Methods

		#region GetByPrimaryKey
		
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override DBtiketTool.Entities.PeriodePenggajian Get(TransactionManager transactionManager, DBtiketTool.Entities.PeriodePenggajianKey key, int start, int pageLength)
		{
			// Forwards the paging window, so a key lookup can still skip rows.
			return GetByPeriodePenggajian(transactionManager, key.PeriodePenggajian, start, pageLength);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the PK__Periode___4D2146DA07A90B94 index.
		/// </summary>
		/// <param name="_periodePenggajian">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.PeriodePenggajian"/> class.</returns>
		public DBtiketTool.Entities.PeriodePenggajian GetByPeriodePenggajian(string _periodePenggajian)
		{
			// Reads every returned row; the total count is discarded.
			int count = -1;
			return GetByPeriodePenggajian(null,_periodePenggajian, 0, int.MaxValue, out count);			
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the PK__Periode___4D2146DA07A90B94 index.
		/// </summary>
		/// <param name="_periodePenggajian">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the Entity class.</returns>
		public DBtiketTool.Entities.PeriodePenggajian GetByPeriodePenggajian(string _periodePenggajian, int start, int pageLength)
		{
			// The caller picks the paging window; the count is discarded.
			int count = -1;
			return GetByPeriodePenggajian(null, _periodePenggajian, start, pageLength, out count);
		}

		/// <summary>
		///		Gets rows from the datasource based on the PK__Periode___4D2146DA07A90B94 index.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_periodePenggajian">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.PeriodePenggajian"/> class.</returns>
		public DBtiketTool.Entities.PeriodePenggajian GetByPeriodePenggajian(TransactionManager transactionManager, string _periodePenggajian)
		{
			// Start 0 and int.MaxValue read all rows inside the given transaction manager.
			int count = -1;
			return GetByPeriodePenggajian(transactionManager, _periodePenggajian, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the PK__Periode___4D2146DA07A90B94 index.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_periodePenggajian">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the Entity class.</returns>
		public DBtiketTool.Entities.PeriodePenggajian GetByPeriodePenggajian(TransactionManager transactionManager, string _periodePenggajian, int start, int pageLength)
		{
			// Only the paging arguments are forwarded; the count is discarded.
			int count = -1;
			return GetByPeriodePenggajian(transactionManager, _periodePenggajian, start, pageLength, out count);
		}
		
	    
		/// <summary>
		///		Gets rows from the datasource based on the PK__Periode___4D2146DA07A90B94 index.
		/// </summary>
		/// <param name="_periodePenggajian">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total number of records.</param>
		/// <returns>An instance of the <see cref="DBtiketTool.Entities.PeriodePenggajian"/> class.</returns>
		public DBtiketTool.Entities.PeriodePenggajian GetByPeriodePenggajian(string _periodePenggajian, int start, int pageLength, out int count)
		{
			// Passes null for the transaction manager and returns the count to the caller.
			return GetByPeriodePenggajian(null, _periodePenggajian, start, pageLength, out count);
		}

		/// <summary>
		///		Gets rows from the datasource based on the PK__Periode___4D2146DA07A90B94 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_periodePenggajian">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total number of records.</param>
		/// <returns>An instance of the <see cref="DBtiketTool.Entities.PeriodePenggajian"/> class.</returns>
		public abstract DBtiketTool.Entities.PeriodePenggajian GetByPeriodePenggajian(TransactionManager transactionManager, string _periodePenggajian, int start, int pageLength, out int count);

		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Fills a <see cref="DBtiketTool.Entities.TList&lt;PeriodePenggajian&gt;"/> with the rows in a SqlDataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A collection of <see cref="DBtiketTool.Entities.PeriodePenggajian"/> objects.</returns>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.PeriodePenggajian> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.PeriodePenggajian> rows, int start, int pageLength)
		{
		    // Provider settings are captured once, so all rows on the page follow the same
		    // factory, tracking and load-policy choices.
		    NetTiersProvider currentProvider = DataRepository.Provider;
		    bool useEntityFactory = currentProvider.UseEntityFactory;
		    bool enableEntityTracking = currentProvider.EnableEntityTracking;
		    LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
            // advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipped rows are consumed. If fewer than start rows exist, rows comes back with
				// nothing added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}

			// Stops at pageLength or when the reader runs out, whichever comes first. A
			// non-positive pageLength adds nothing.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				// Stays null when the factory is off, which leaves EntityTrackingKey null.
				string key = null;
						
				DBtiketTool.Entities.PeriodePenggajian c = null;
				if (useEntityFactory)
				{
				    // Example key: "PeriodePenggajian|P01". A DBNull key gives
				    // "PeriodePenggajian|".
				    key = new System.Text.StringBuilder("PeriodePenggajian")
						.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.PeriodePenggajian>(
					    key.ToString(), // EntityTrackingKey
					    "PeriodePenggajian",	// Creational Type
					    currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					    currentProvider.EnableEntityTracking	// Track this entity?
				    );
				}
				else
				{
				    c = new DBtiketTool.Entities.PeriodePenggajian();
				}
				
				// Fields are refreshed only when tracking is off, the entity is Added, or the load
				// policy allows it. Under PreserveChanges a Changed entity keeps its edits but is
				// still added to rows.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking 
					    && (
					        (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
					            ||
					        (currentLoadPolicy == LoadPolicy.DiscardChanges && 
					            (
					                c.EntityState == EntityState.Changed 
					                || c.EntityState == EntityState.Unchanged
					            )
					        )
					   )
					)
				   ) 
				{
				    // Suppresses entity events while the loaded values are assigned.
				    c.SuppressEntityEvents = true;
					// The key column has no DBNull guard, so a NULL here throws
					// InvalidCastException.
					c.PeriodePenggajian = (System.String)reader[0];
					// Original key set before AcceptChanges so a later rename can still find the
					// stored row.
					c.OriginalPeriodePenggajian = c.PeriodePenggajian;
					// Columns are read by ordinal, so the query must return them in positions 0 to
					// 6 in this order.
					c.DateStart = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
					c.DateEnd = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
					c.TahunFiskal = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Keterangan = (reader.IsDBNull(4))?null:(System.String)reader[4];
					c.DimasukanOleh = (reader.IsDBNull(5))?null:(System.String)reader[5];
					c.TanggalDimasukan = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
					c.EntityTrackingKey = key;
					// Makes the loaded values the baseline, so the entity is not reported as
					// changed.
					c.AcceptChanges();
					// Events stay suppressed if an exception occurs above.
					c.SuppressEntityEvents = false;
			    }
				
				rows.Add(c);
			}	
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.PeriodePenggajian"/> object from data in the provided IDataReader.
		/// It avoids creating a new object, which is one approach to sometimes takes less resources.
		/// </summary>
		/// <param name="reader">An sql data reader.</param>
		/// <param name="entity">A PeriodePenggajian object.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.PeriodePenggajian entity)
		{
			// Consumes one row at most. An empty reader leaves the entity unchanged.
			if (!reader.Read())
				return;
			
			entity.PeriodePenggajian = (System.String)reader[0];
			// The column name contains a space, "Periode Penggajian", and must match the result
			// set exactly or the lookup throws.
			entity.OriginalPeriodePenggajian = (System.String)reader["Periode Penggajian"];
			entity.DateStart = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
			entity.DateEnd = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
			entity.TahunFiskal = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Keterangan = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.DimasukanOleh = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.TanggalDimasukan = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
			// Discards any pending edits on the entity.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DataSet Methods
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.PeriodePenggajian"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to refresh the entity.</param>
		/// <param name="entity">A PeriodePenggajian object.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.PeriodePenggajian entity)
		{
			// Uses only the first row of the first table. An empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			// Names here contain spaces and differ from the property names; "DateStart" and
			// "DateEnd" do not.
			entity.PeriodePenggajian = (System.String)dataRow["Periode Penggajian"];
			entity.OriginalPeriodePenggajian = (System.String)dataRow["Periode Penggajian"];
			entity.DateStart = Convert.IsDBNull(dataRow["DateStart"]) ? null : (System.DateTime?)dataRow["DateStart"];
			entity.DateEnd = Convert.IsDBNull(dataRow["DateEnd"]) ? null : (System.DateTime?)dataRow["DateEnd"];
			entity.TahunFiskal = Convert.IsDBNull(dataRow["Tahun Fiskal"]) ? null : (System.String)dataRow["Tahun Fiskal"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
			entity.DimasukanOleh = Convert.IsDBNull(dataRow["Dimasukan Oleh"]) ? null : (System.String)dataRow["Dimasukan Oleh"];
			// A NULL date maps to null rather than DateTime.MinValue.
			entity.TanggalDimasukan = Convert.IsDBNull(dataRow["Tanggal Dimasukan"]) ? null : (System.DateTime?)dataRow["Tanggal Dimasukan"];
			entity.AcceptChanges();
		}
        #endregion
        
        #region DeepLoad Methods
        /// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.PeriodePenggajian"/> object to load.</param>
		/// <param name="deep">Boolean. Set to TRUE for deep loading; otherwise, FALSE.</param>
		/// <remarks>Deep loading is an expensive operation - it may load a large object graph.
		/// Use this method with caution.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.PeriodePenggajian entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns immediately and is not treated as an error.
			if (entity == null)
				return;
				
			// No child handles are registered, so nothing beyond the entity itself is loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.PeriodePenggajian"/> object to save.</param>
		/// <param name="deepSaveType">Gets the <see cref="DBtiketTool.Entities.DeepSaveType"/> 
		/// which determines how child entities are saved in a hierarchy.</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.PeriodePenggajian entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity; otherwise it always returns true.
			if (entity == null)
				return false;
                
			// A live entity is saved first, so the parent row exists before any child is written.
			if(!entity.IsDeleted)
			    this.Save(transactionManager, entity);
		
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved last, so the children are handled before the row is
			// removed.
			if(entity.IsDeleted)
			    this.Save(transactionManager, entity);
			    
			deepHandles = null;
			
			return true;
		}
		
		#endregion
	}
	
	#region PeriodePenggajianFilterBuilder

	/// <summary>
	/// Represents a filter to be used in any of the 'Get' methods for PeriodePenggajian
	/// </summary>
	[CLSCompliant(true)]
	public class PeriodePenggajianFilterBuilder : SqlFilterBuilder<PeriodePenggajianColumn>
	{
		#region Constructors
		/// <summary>
		///	Initializes a new instance of <see cref="PeriodePenggajianFilterBuilder"/> class
		/// that is empty.
		/// </summary>
		public PeriodePenggajianFilterBuilder() : base()
		{
		}

		/// <summary>
		///	Initializes a new instance of <see cref="PeriodePenggajianFilterBuilder"/> class
		/// with an upper/lower case option.
		/// </summary>
		/// <remarks>
		///	<para>
		///	Wherever you use want to match a string value exactly - and you do not want
		/// the case to be an issue, use this constructor with the ignoreCase parameter
		/// set to <c>true</c>.
		/// </para>
		///	<para>
		/// This option is legacy to support the .NET STrings.Compare Method,
		/// since the generated stored procedures use the SQL Server LIKE keyword for
		/// both strings and not strings. (LIKE is generally case insensitive.)
		///	</para>
		///</remarks>
		/// <param name="ignoreCase">
		///	Set to <c>true</c> to make the criteria non case-sensitive, otherwise
		///	<c>false</c> to be case-sensitive (default).
		///	</param>
		public PeriodePenggajianFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		/// <summary>
		/// Initializes a new instance of <see cref="PeriodePenggajianFilterBuilder"/> class
		/// with an upper/lower case option and whether records should be separated by AND or OR.
		/// </summary>
		/// <param name="ignoreCase">
		///	Set to <c>true</c> to make the criteria non case-sensitive, otherwise
		///	<c>false</c> to be case-sensitive (default).
		///	</param>
		/// <param name="useAnd">
		///	Set to <c>true</c> to use a AND separator for each criteria, otherwise
		///	<c>false</c> to use OR (default).
		///	</param>
		public PeriodePenggajianFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors

	}//End Class
	#endregion PeriodePenggajianFilterBuilder
	

} // end namespace
