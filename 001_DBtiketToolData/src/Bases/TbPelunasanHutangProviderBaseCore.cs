using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="TbPelunasanHutangProviderBase"/> implementation.
	/// It exposes all public Data methods - allowing for overloaded method signatures.
	/// There are two different types of methods:
	/// <list type="">
	/// <item>
	/// <term>Select</term>
	/// <description>These methods are used to load entities, using different types of filtering.</description>
	/// </item>
	/// </list>
	/// </summary>	
	public abstract class TbPelunasanHutangProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TbPelunasanHutang, DBtiketTool.Entities.TbPelunasanHutangKey>
	{	
		#region Delete Methods
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noInvoice">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi);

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
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TbPelunasanHutangKey key)
		{
			// The key's four parts are passed in primary-key order; the abstract overload takes
			// them as NoBukti, NoInvoice, NoAkun, NoTransaksi, so reordering them here would
			// target a different row without any compile error.
			return Delete(transactionManager, key.NoBukti, key.NoInvoice, key.NoAkun, key.NoTransaksi);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noInvoice">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
        /// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public bool Delete(string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi)
		{
			// Passes null as the transaction manager, so this overload never joins a caller's
			// TransactionManager.
			return Delete(null, _noBukti, _noInvoice, _noAkun, _noTransaksi);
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
		public override DBtiketTool.Entities.TbPelunasanHutang Get(TransactionManager transactionManager, DBtiketTool.Entities.TbPelunasanHutangKey key, int start, int pageLength)
		{
			// Forwards the paging window unchanged, so a primary-key lookup can still skip rows or
			// limit how many are read.
			return GetByNoBuktiNoInvoiceNoAkunNoTransaksi(transactionManager, key.NoBukti, key.NoInvoice, key.NoAkun, key.NoTransaksi, start, pageLength);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the PK__Tb_Pelun__4120959B193F1799 index.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noInvoice">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbPelunasanHutang"/> class.</returns>
		public DBtiketTool.Entities.TbPelunasanHutang GetByNoBuktiNoInvoiceNoAkunNoTransaksi(string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi)
		{
			// The total count comes back through the out parameter but is thrown away here.
			int count = -1;
			// Start 0 with int.MaxValue as page length means every returned row is read, with no
			// upper limit in practice.
			return GetByNoBuktiNoInvoiceNoAkunNoTransaksi(null,_noBukti, _noInvoice, _noAkun, _noTransaksi, 0, int.MaxValue, out count);			
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the PK__Tb_Pelun__4120959B193F1799 index.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noInvoice">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbPelunasanHutang GetByNoBuktiNoInvoiceNoAkunNoTransaksi(string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi, int start, int pageLength)
		{
			// Only the paging arguments are forwarded; the row count is discarded.
			int count = -1;
			return GetByNoBuktiNoInvoiceNoAkunNoTransaksi(null, _noBukti, _noInvoice, _noAkun, _noTransaksi, start, pageLength, out count);
		}

		/// <summary>
		///		Gets rows from the datasource based on the PK__Tb_Pelun__4120959B193F1799 index.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noInvoice">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="DBtiketTool.Entities.TbPelunasanHutang"/> class.</returns>
		public DBtiketTool.Entities.TbPelunasanHutang GetByNoBuktiNoInvoiceNoAkunNoTransaksi(TransactionManager transactionManager, string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi)
		{
			// Reads from the first row with no page limit, inside the given transaction manager.
			int count = -1;
			return GetByNoBuktiNoInvoiceNoAkunNoTransaksi(transactionManager, _noBukti, _noInvoice, _noAkun, _noTransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the PK__Tb_Pelun__4120959B193F1799 index.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noInvoice">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the Entity class.</returns>
		public DBtiketTool.Entities.TbPelunasanHutang GetByNoBuktiNoInvoiceNoAkunNoTransaksi(TransactionManager transactionManager, string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi, int start, int pageLength)
		{
			// Same as the overload above, but the caller picks the paging window.
			int count = -1;
			return GetByNoBuktiNoInvoiceNoAkunNoTransaksi(transactionManager, _noBukti, _noInvoice, _noAkun, _noTransaksi, start, pageLength, out count);
		}
		
	    
		/// <summary>
		///		Gets rows from the datasource based on the PK__Tb_Pelun__4120959B193F1799 index.
		/// </summary>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noInvoice">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total number of records.</param>
		/// <returns>An instance of the <see cref="DBtiketTool.Entities.TbPelunasanHutang"/> class.</returns>
		public DBtiketTool.Entities.TbPelunasanHutang GetByNoBuktiNoInvoiceNoAkunNoTransaksi(string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi, int start, int pageLength, out int count)
		{
			// Passes null for the transaction manager and hands the out count back to the caller.
			return GetByNoBuktiNoInvoiceNoAkunNoTransaksi(null, _noBukti, _noInvoice, _noAkun, _noTransaksi, start, pageLength, out count);
		}

		/// <summary>
		///		Gets rows from the datasource based on the PK__Tb_Pelun__4120959B193F1799 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noBukti">. Primary Key.</param>
		/// <param name="_noInvoice">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="_noTransaksi">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total number of records.</param>
		/// <returns>An instance of the <see cref="DBtiketTool.Entities.TbPelunasanHutang"/> class.</returns>
		public abstract DBtiketTool.Entities.TbPelunasanHutang GetByNoBuktiNoInvoiceNoAkunNoTransaksi(TransactionManager transactionManager, string _noBukti, string _noInvoice, string _noAkun, string _noTransaksi, int start, int pageLength, out int count);

		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Fills a <see cref="DBtiketTool.Entities.TList&lt;TbPelunasanHutang&gt;"/> with the rows in a SqlDataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A collection of <see cref="DBtiketTool.Entities.TbPelunasanHutang"/> objects.</returns>
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TbPelunasanHutang> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TbPelunasanHutang> rows, int start, int pageLength)
		{
		    // The provider settings are read once before the loop, so every row on the page uses
		    // the same factory, tracking and load-policy choices.
		    NetTiersProvider currentProvider = DataRepository.Provider;
		    bool useEntityFactory = currentProvider.UseEntityFactory;
		    bool enableEntityTracking = currentProvider.EnableEntityTracking;
		    LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
            // advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping consumes rows from the reader. If the reader runs out before start, the
				// list comes back with nothing added, and any rows it already held are kept.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}

			// A pageLength of zero or less adds nothing. The loop also stops early when the reader
			// runs out, so rows may gain fewer than pageLength items.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				// The key stays null when the entity factory is off, so EntityTrackingKey is set
				// to null for entities built directly.
				string key = null;
						
				DBtiketTool.Entities.TbPelunasanHutang c = null;
				if (useEntityFactory)
				{
				    // The tracking key joins the type name and all four primary-key columns with
				    // "|". Example: "TbPelunasanHutang|B1|I1|A1|T1". A DBNull key column adds an
				    // empty segment, as in "TbPelunasanHutang|B1||A1|T1".
				    key = new System.Text.StringBuilder("TbPelunasanHutang")
						.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).Append("|").Append((reader.IsDBNull(1))?string.Empty:(System.String)reader[1]).Append("|").Append((reader.IsDBNull(2))?string.Empty:(System.String)reader[2]).Append("|").Append((reader.IsDBNull(3))?string.Empty:(System.String)reader[3]).ToString();
					// With tracking on, a row whose key matches an entity already located can
					// return that existing instance instead of a new one.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<DBtiketTool.Entities.TbPelunasanHutang>(
					    key.ToString(), // EntityTrackingKey
					    "TbPelunasanHutang",	// Creational Type
					    currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					    currentProvider.EnableEntityTracking	// Track this entity?
				    );
				}
				else
				{
				    c = new DBtiketTool.Entities.TbPelunasanHutang();
				}
				
				// Field values are overwritten only when one of these holds: tracking is off, the
				// entity is newly Added, PreserveChanges applies to an Unchanged entity, or
				// DiscardChanges applies to a Changed or Unchanged entity. Under PreserveChanges a
				// Changed entity keeps its edits, and it is still added to rows.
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
				    // Entity events are turned off while the fields are assigned, so the property
				    // setters used during the load do not raise them.
				    c.SuppressEntityEvents = true;
					// The key columns are cast with no DBNull check. A NULL in columns 0 to 3
					// throws InvalidCastException at this point, even though the tracking key
					// above tolerated it.
					c.NoBukti = (System.String)reader[0];
					// Original* holds the key as loaded. It has to be set before AcceptChanges so
					// that a later key change can still locate the stored row.
					c.OriginalNoBukti = c.NoBukti;
					c.NoInvoice = (System.String)reader[1];
					c.OriginalNoInvoice = c.NoInvoice;
					c.NoAkun = (System.String)reader[2];
					c.OriginalNoAkun = c.NoAkun;
					c.NoTransaksi = (System.String)reader[3];
					c.OriginalNoTransaksi = c.NoTransaksi;
					// Columns are read by ordinal, so the query's column order must match
					// positions 0 to 7 exactly.
					c.Pelunasan = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
					c.Keterangan = (reader.IsDBNull(5))?null:(System.String)reader[5];
					c.Tanggal = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
					c.Pembayaran = (reader.IsDBNull(7))?null:(System.String)reader[7];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the baseline, so the entity
					// does not count as changed just because it was loaded.
					c.AcceptChanges();
					// Events are switched back on only after AcceptChanges. If an exception occurs
					// above, they stay suppressed on that instance.
					c.SuppressEntityEvents = false;
			    }
				
				// The entity is added whether or not the condition above let its fields be
				// refreshed.
				rows.Add(c);
			}	
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbPelunasanHutang"/> object from data in the provided IDataReader.
		/// It avoids creating a new object, which is one approach to sometimes takes less resources.
		/// </summary>
		/// <param name="reader">An sql data reader.</param>
		/// <param name="entity">A TbPelunasanHutang object.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.TbPelunasanHutang entity)
		{
			// Only one row is consumed. When the reader is empty, the entity is left untouched and
			// no error is raised.
			if (!reader.Read())
				return;
			
			entity.NoBukti = (System.String)reader[0];
			// The original key is read by column name while the current key is read by ordinal, so
			// both the name and the position of the column must stay in step.
			entity.OriginalNoBukti = (System.String)reader["NoBukti"];
			entity.NoInvoice = (System.String)reader[1];
			entity.OriginalNoInvoice = (System.String)reader["NoInvoice"];
			entity.NoAkun = (System.String)reader[2];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.NoTransaksi = (System.String)reader[3];
			entity.OriginalNoTransaksi = (System.String)reader["NoTransaksi"];
			entity.Pelunasan = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.Keterangan = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.Tanggal = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
			entity.Pembayaran = (reader.IsDBNull(7))?null:(System.String)reader[7];
			// Resets the change state, which discards any edits the entity held before the
			// refresh.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DataSet Methods
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.TbPelunasanHutang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to refresh the entity.</param>
		/// <param name="entity">A TbPelunasanHutang object.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.TbPelunasanHutang entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			// Columns are looked up by name here, unlike the reader overload, so column order in
			// the DataSet does not matter.
			entity.NoBukti = (System.String)dataRow["NoBukti"];
			entity.OriginalNoBukti = (System.String)dataRow["NoBukti"];
			entity.NoInvoice = (System.String)dataRow["NoInvoice"];
			entity.OriginalNoInvoice = (System.String)dataRow["NoInvoice"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.NoTransaksi = (System.String)dataRow["NoTransaksi"];
			entity.OriginalNoTransaksi = (System.String)dataRow["NoTransaksi"];
			// NULL columns become null properties; the key columns above have no such guard.
			entity.Pelunasan = Convert.IsDBNull(dataRow["Pelunasan"]) ? null : (System.Decimal?)dataRow["Pelunasan"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
			entity.Tanggal = Convert.IsDBNull(dataRow["Tanggal"]) ? null : (System.DateTime?)dataRow["Tanggal"];
			entity.Pembayaran = Convert.IsDBNull(dataRow["Pembayaran"]) ? null : (System.String)dataRow["Pembayaran"];
			entity.AcceptChanges();
		}
        #endregion
        
        #region DeepLoad Methods
        /// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbPelunasanHutang"/> object to load.</param>
		/// <param name="deep">Boolean. Set to TRUE for deep loading; otherwise, FALSE.</param>
		/// <remarks>Deep loading is an expensive operation - it may load a large object graph.
		/// Use this method with caution.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TbPelunasanHutang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and not treated as an error.
			if (entity == null)
				return;
				
			// No child handles are registered for this entity, so the loop runs zero times.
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
		/// <param name="entity">The <see cref="DBtiketTool.Entities.TbPelunasanHutang"/> object to save.</param>
		/// <param name="deepSaveType">Gets the <see cref="DBtiketTool.Entities.DeepSaveType"/> 
		/// which determines how child entities are saved in a hierarchy.</param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TbPelunasanHutang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// False is returned only for a null entity; every other path returns true, whatever
			// Save did.
			if (entity == null)
				return false;
                
			// A live entity is saved before its children, so the parent row exists when they are
			// written.
			if(!entity.IsDeleted)
			    this.Save(transactionManager, entity);
		
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved only after the child step, so the children are handled
			// before the parent row is removed.
			if(entity.IsDeleted)
			    this.Save(transactionManager, entity);
			    
			deepHandles = null;
			
			return true;
		}
		
		#endregion
	}
	
	#region TbPelunasanHutangFilterBuilder

	/// <summary>
	/// Represents a filter to be used in any of the 'Get' methods for TbPelunasanHutang
	/// </summary>
	[CLSCompliant(true)]
	public class TbPelunasanHutangFilterBuilder : SqlFilterBuilder<TbPelunasanHutangColumn>
	{
		#region Constructors
		/// <summary>
		///	Initializes a new instance of <see cref="TbPelunasanHutangFilterBuilder"/> class
		/// that is empty.
		/// </summary>
		public TbPelunasanHutangFilterBuilder() : base()
		{
		}

		/// <summary>
		///	Initializes a new instance of <see cref="TbPelunasanHutangFilterBuilder"/> class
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
		public TbPelunasanHutangFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		/// <summary>
		/// Initializes a new instance of <see cref="TbPelunasanHutangFilterBuilder"/> class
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
		public TbPelunasanHutangFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors

	}//End Class
	#endregion TbPelunasanHutangFilterBuilder
	
	#region TbPelunasanHutangParameterBuilder
	/// <summary>
    /// This class is used to build a Parameter Filter based on the Filter Format.
    /// Please inherit this class and implement custom methods which based on the DbType 
    /// of the Parameter, calls the filterParameters.AddParameter method.
    /// SqlClient.SqlDbType                      
    /// 
    /// BigInt             : long                     
    /// Binary             : byte[]
    /// Bit                : bool                     
    /// Char               : string                       
    /// DateTime           : DateTime                 
    /// Decimal            : decimal                  
    /// Float              : double                   
    /// Image              : byte[]                   
    /// Int                : int                      
    /// Money              : decimal                  
    /// NChar              : string                   
    /// NText              : string                   
    /// NVarChar           : string             
    /// Real               : float                    
    /// UniqueIdentifier   : Guid                     
    /// SmallDateTime      : DateTIme                
    /// SmallInt           : short                    
    /// SmallMoney         : decimal                  
    /// Text               : string                   
    /// Timestamp          : byte[]                  
    /// TinyInt            : byte                      
    /// VarBinary          : byte[]                  
    /// VarChar            : string                   
    /// Variant            : object     
	/// </summary>
	[CLSCompliant(true)]
	public class TbPelunasanHutangParameterBuilder : ParameterizedSqlFilterBuilder<TbPelunasanHutangColumn>
	{
		#region Constructors
		/// <summary>
		///	Initializes a new instance of <see cref="TbPelunasanHutangParameterBuilder"/> class
		/// that is empty.
		/// </summary>
		public TbPelunasanHutangParameterBuilder() : base()
		{
		}
		/// <summary>
		///	Initializes a new instance of <see cref="TbPelunasanHutangFilterBuilder"/> class
		/// with an upper/lower case option.
		/// </summary>
		/// <param name="ignoreCase">
		///	Set to <c>true</c> to make the criteria non case-sensitive, otherwise
		///	<c>false</c> to be case-sensitive (default).
		///	</param>
		public TbPelunasanHutangParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="TbPelunasanHutangFilterBuilder"/> class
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
		public TbPelunasanHutangParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors

	}//End Class
	#endregion TbPelunasanHutangParameterBuilder

	#region TbPelunasanHutangSortBuilder
	/// <summary>
	/// Represents a sort to be used in any of the 'Get' methods for TbPelunasanHutang
	/// </summary>
	[CLSCompliant(true)]
	public class TbPelunasanHutangSortBuilder : SqlSortBuilder<TbPelunasanHutangColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of <see cref="TbPelunasanHutangSortBuilder"/> class.
		/// </summary> 
		public TbPelunasanHutangSortBuilder() : base()
		{
		}
		#endregion Constructors
	}//End Class
	#endregion TbPelunasanHutangSortBuilder

} // end namespace
