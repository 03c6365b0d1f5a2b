using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Text;

using DBtiketTool.Entities;
using DBtiketTool.Data;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="Tbtransaksiharian2ProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, delete, update entities that
	/// are mapped to the database. Custom methods will go in the <see cref="Tbtransaksiharian2Provider"/>
	/// class.
	///</summary>
	public abstract class Tbtransaksiharian2ProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.Tbtransaksiharian2, DBtiketTool.Entities.Tbtransaksiharian2Key>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_uraian">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, String _uraian);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.Tbtransaksiharian2Key key)
		{
			// Key-based delete passes on only the Uraian part of the key, which is the only
			// primary-key column.
			return Delete( transactionManager, key.Uraian );
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_uraian">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(String _uraian)
		{
			// A null transaction manager means the delete runs outside any caller-supplied
			// transaction.
			return Delete(null, _uraian);
		}		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the CriteriaParameterCollection parameter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_uraian">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract DBtiketTool.Entities.Tbtransaksiharian2 GetByUraian(TransactionManager transactionManager, String _uraian, int start, int pageLength, out int count);
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the CriteriaParameterCollection parameter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Returns an instance of the Entity class.</remarks>
		public override DBtiketTool.Entities.Tbtransaksiharian2 Get(TransactionManager transactionManager, DBtiketTool.Entities.Tbtransaksiharian2Key key, int start, int pageLength)
		{
			// Key-based get goes to the Uraian lookup and discards the total count.
			return GetByUraian(transactionManager, key.Uraian, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the CriteriaParameterCollection parameter.
		/// </summary>
		/// <param name="_uraian">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.Tbtransaksiharian2 GetByUraian(String _uraian)
		{
			// The count is given a value only so it can be passed as an out argument; the result
			// is thrown away.
			int count = -1;
			// Start 0 with int.MaxValue page length asks for the whole result with no paging.
			return GetByUraian(null,_uraian, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the CriteriaParameterCollection parameter.
		/// </summary>
		/// <param name="_uraian">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.Tbtransaksiharian2 GetByUraian(String _uraian, int start, int pageLength)
		{
			int count = -1;
			return GetByUraian(null, _uraian, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the CriteriaParameterCollection parameter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_uraian">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.Tbtransaksiharian2 GetByUraian(TransactionManager transactionManager, String _uraian)
		{
			int count = -1;
			// Same as the overload without a transaction, but joins the caller's transaction.
			return GetByUraian(transactionManager, _uraian, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the CriteriaParameterCollection parameter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_uraian">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public DBtiketTool.Entities.Tbtransaksiharian2 GetByUraian(TransactionManager transactionManager, String _uraian, int start, int pageLength)
		{
			int count = -1;
			// Paged lookup inside a transaction; the total count is discarded.
			return GetByUraian(transactionManager, _uraian, start, pageLength, out count);
		}


		
		/// <summary>
		/// 	Gets rows from the datasource based on the CriteriaParameterCollection parameter.
		/// </summary>
		/// <param name="_uraian">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of Tbtransaksiharian2 objects.</returns>
		public DBtiketTool.Entities.Tbtransaksiharian2 GetByUraian(String _uraian, int start, int pageLength, out int count)
		{
			// Runs without a transaction and returns the total count to the caller.
			return GetByUraian(null, _uraian, start, pageLength, out count);
		}
						
		#endregion
		#region Helper Functions
		/// <summary>
		/// Fill a TList&lt;Tbtransaksiharian2&gt; From a DataReader
		/// </summary>
		/// <param name="reader">A .NET DataReader to get data from</param>
		/// <param name="rows">A TList&lt;Tbtransaksiharian2&gt; to fill data into</param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <returns>A TList&lt;Tbtransaksiharian2&gt; populated with data</returns>
		public static DBtiketTool.Entities.TList<Tbtransaksiharian2> Fill(IDataReader reader, DBtiketTool.Entities.TList<Tbtransaksiharian2> rows, int start, int pageLength)
		{
			// Factory, tracking and load-policy settings are read once before the loop, so every
			// row in one fill uses the same settings.
			NetTiersProvider currentProvider = DataRepository.Provider;
			
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{		
				// If the reader runs out before reaching start, the list comes back without new
				// rows rather than throwing.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			
			// A pageLength of zero or less adds nothing. int.MaxValue effectively means read to
			// the end of the reader.
			for (int i = 0; i < pageLength; i++)
			{				
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				Tbtransaksiharian2 c = null;
				
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe, then column 0, for example
					// "Tbtransaksiharian2|Sales". A NULL in column 0 gives "Tbtransaksiharian2|",
					// so every such row maps to the same tracked entity.
					key = new System.Text.StringBuilder("Tbtransaksiharian2")
					.Append("|").Append((reader.IsDBNull(0)) ? string.Empty : (System.String)reader[0]).ToString();
					// With tracking enabled, a row whose key is already tracked returns that same
					// instance, so duplicate keys in one read add the same object to the list more
					// than once.
					c = DBtiketTool.Entities.EntityManager.LocateOrCreate<Tbtransaksiharian2>(
					key.ToString(), // EntityTrackingKey
					"Tbtransaksiharian2",  //Creational Type
					currentProvider.EntityCreationalFactoryType,  //Factory used to create entity
					enableEntityTracking); // tracking enabled		
				}
				else
				{
					c = new Tbtransaksiharian2();
				}
				

				// A row is written into the entity only when tracking is off, or the entity is new
				// (Added), or the load policy allows it: PreserveChanges overwrites only Unchanged
				// entities, DiscardChanges also overwrites Changed ones. Entities in any other
				// state keep their in-memory values but are still added to the list.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						(
						(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
						(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
						)))
				{
					// Events are suppressed while fields are assigned so that the load does not
					// raise property-change notifications; they are turned back on only after
					// AcceptChanges has marked the entity Unchanged.
					c.SuppressEntityEvents = true;
					// Column ordinals are the enum value minus one, so the enum is 1-based while
					// reader ordinals are 0-based; the select list must keep the same column order
					// as the enum.
					c.Uraian = (System.String)reader[((int)Tbtransaksiharian2Column.Uraian - 1)];
					// The original key is set to the loaded value so that a later update can still
					// find the row after Uraian is edited.
					c.OriginalUraian = c.Uraian;
					c.Tgl = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tgl - 1)))?null:(System.DateTime?)reader[((int)Tbtransaksiharian2Column.Tgl - 1)];
					c.PD = (reader.IsDBNull(((int)Tbtransaksiharian2Column.PD - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.PD - 1)];
					c.PA = (reader.IsDBNull(((int)Tbtransaksiharian2Column.PA - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.PA - 1)];
					c.PB = (reader.IsDBNull(((int)Tbtransaksiharian2Column.PB - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.PB - 1)];
					c.KpD = (reader.IsDBNull(((int)Tbtransaksiharian2Column.KpD - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.KpD - 1)];
					c.KpA = (reader.IsDBNull(((int)Tbtransaksiharian2Column.KpA - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.KpA - 1)];
					c.KpB = (reader.IsDBNull(((int)Tbtransaksiharian2Column.KpB - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.KpB - 1)];
					c.Ka = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Ka - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Ka - 1)];
					c.Bsm = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Bsm - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Bsm - 1)];
					c.Bsp = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Bsp - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Bsp - 1)];
					c.Bsl = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Bsl - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Bsl - 1)];
					c.Tbs = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tbs - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tbs - 1)];
					c.Tbm = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tbm - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tbm - 1)];
					c.Tbg = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tbg - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tbg - 1)];
					c.Tgm = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tgm - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tgm - 1)];
					c.Tjs = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tjs - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tjs - 1)];
					c.Tjm = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tjm - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tjm - 1)];
					c.Tms = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tms - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tms - 1)];
					c.Tmj = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tmj - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tmj - 1)];
					c.Tmb = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tmb - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tmb - 1)];
					c.Tsb = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tsb - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tsb - 1)];
					c.Tsm = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tsm - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tsm - 1)];
					c.Tsj = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tsj - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tsj - 1)];
					c.Tss = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tss - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tss - 1)];
					c.Jumlah = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Jumlah - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Jumlah - 1)];
					// When the entity factory is off, key is still null here, so the entity gets
					// no tracking key.
					c.EntityTrackingKey = key;
					// AcceptChanges must come after all assignments, otherwise the values just
					// loaded would count as pending edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);				
			}
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Tbtransaksiharian2"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.Tbtransaksiharian2"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.Tbtransaksiharian2 entity)
		{
			// Only the first row of the reader is used. If the reader is empty, the entity is left
			// untouched and its change state stays as it was.
			if (!reader.Read())
				return;

			// Uraian is cast without a DBNull check; a NULL key in the row throws an
			// InvalidCastException.
			entity.Uraian = (System.String)reader[((int)Tbtransaksiharian2Column.Uraian - 1)];
			// Unlike the other fields, the original key is read by column name, so the reader must
			// expose a column called "uraian".
			entity.OriginalUraian = (System.String)reader["uraian"];
			entity.Tgl = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tgl - 1)))?null:(System.DateTime?)reader[((int)Tbtransaksiharian2Column.Tgl - 1)];
			entity.PD = (reader.IsDBNull(((int)Tbtransaksiharian2Column.PD - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.PD - 1)];
			entity.PA = (reader.IsDBNull(((int)Tbtransaksiharian2Column.PA - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.PA - 1)];
			entity.PB = (reader.IsDBNull(((int)Tbtransaksiharian2Column.PB - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.PB - 1)];
			entity.KpD = (reader.IsDBNull(((int)Tbtransaksiharian2Column.KpD - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.KpD - 1)];
			entity.KpA = (reader.IsDBNull(((int)Tbtransaksiharian2Column.KpA - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.KpA - 1)];
			entity.KpB = (reader.IsDBNull(((int)Tbtransaksiharian2Column.KpB - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.KpB - 1)];
			entity.Ka = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Ka - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Ka - 1)];
			entity.Bsm = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Bsm - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Bsm - 1)];
			entity.Bsp = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Bsp - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Bsp - 1)];
			entity.Bsl = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Bsl - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Bsl - 1)];
			entity.Tbs = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tbs - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tbs - 1)];
			entity.Tbm = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tbm - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tbm - 1)];
			entity.Tbg = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tbg - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tbg - 1)];
			entity.Tgm = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tgm - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tgm - 1)];
			entity.Tjs = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tjs - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tjs - 1)];
			entity.Tjm = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tjm - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tjm - 1)];
			entity.Tms = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tms - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tms - 1)];
			entity.Tmj = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tmj - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tmj - 1)];
			entity.Tmb = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tmb - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tmb - 1)];
			entity.Tsb = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tsb - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tsb - 1)];
			entity.Tsm = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tsm - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tsm - 1)];
			entity.Tsj = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tsj - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tsj - 1)];
			entity.Tss = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Tss - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Tss - 1)];
			entity.Jumlah = (reader.IsDBNull(((int)Tbtransaksiharian2Column.Jumlah - 1)))?null:(System.Decimal?)reader[((int)Tbtransaksiharian2Column.Jumlah - 1)];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="DBtiketTool.Entities.Tbtransaksiharian2"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.Tbtransaksiharian2"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.Tbtransaksiharian2 entity)
		{
			// Only the first row of the first table is read; an empty dataset throws instead of
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// These columns are looked up by name, not position, so this overload depends on the
			// database column names rather than on the enum order.
			entity.Uraian = (System.String)dataRow["uraian"];
			entity.OriginalUraian = (System.String)dataRow["uraian"];
			entity.Tgl = (Convert.IsDBNull(dataRow["tgl"]))?null:(System.DateTime?)dataRow["tgl"];
			entity.PD = (Convert.IsDBNull(dataRow["P_D"]))?null:(System.Decimal?)dataRow["P_D"];
			entity.PA = (Convert.IsDBNull(dataRow["P_A"]))?null:(System.Decimal?)dataRow["P_A"];
			entity.PB = (Convert.IsDBNull(dataRow["P_B"]))?null:(System.Decimal?)dataRow["P_B"];
			entity.KpD = (Convert.IsDBNull(dataRow["KP_D"]))?null:(System.Decimal?)dataRow["KP_D"];
			entity.KpA = (Convert.IsDBNull(dataRow["KP_A"]))?null:(System.Decimal?)dataRow["KP_A"];
			entity.KpB = (Convert.IsDBNull(dataRow["KP_B"]))?null:(System.Decimal?)dataRow["KP_B"];
			entity.Ka = (Convert.IsDBNull(dataRow["ka"]))?null:(System.Decimal?)dataRow["ka"];
			entity.Bsm = (Convert.IsDBNull(dataRow["BSM"]))?null:(System.Decimal?)dataRow["BSM"];
			entity.Bsp = (Convert.IsDBNull(dataRow["BSP"]))?null:(System.Decimal?)dataRow["BSP"];
			entity.Bsl = (Convert.IsDBNull(dataRow["BSL"]))?null:(System.Decimal?)dataRow["BSL"];
			entity.Tbs = (Convert.IsDBNull(dataRow["TBS"]))?null:(System.Decimal?)dataRow["TBS"];
			entity.Tbm = (Convert.IsDBNull(dataRow["TBM"]))?null:(System.Decimal?)dataRow["TBM"];
			entity.Tbg = (Convert.IsDBNull(dataRow["TBG"]))?null:(System.Decimal?)dataRow["TBG"];
			entity.Tgm = (Convert.IsDBNull(dataRow["TGM"]))?null:(System.Decimal?)dataRow["TGM"];
			entity.Tjs = (Convert.IsDBNull(dataRow["TJS"]))?null:(System.Decimal?)dataRow["TJS"];
			entity.Tjm = (Convert.IsDBNull(dataRow["TJM"]))?null:(System.Decimal?)dataRow["TJM"];
			entity.Tms = (Convert.IsDBNull(dataRow["TMS"]))?null:(System.Decimal?)dataRow["TMS"];
			entity.Tmj = (Convert.IsDBNull(dataRow["TMJ"]))?null:(System.Decimal?)dataRow["TMJ"];
			entity.Tmb = (Convert.IsDBNull(dataRow["TMB"]))?null:(System.Decimal?)dataRow["TMB"];
			entity.Tsb = (Convert.IsDBNull(dataRow["TSB"]))?null:(System.Decimal?)dataRow["TSB"];
			entity.Tsm = (Convert.IsDBNull(dataRow["TSM"]))?null:(System.Decimal?)dataRow["TSM"];
			entity.Tsj = (Convert.IsDBNull(dataRow["TSJ"]))?null:(System.Decimal?)dataRow["TSJ"];
			entity.Tss = (Convert.IsDBNull(dataRow["TSS"]))?null:(System.Decimal?)dataRow["TSS"];
			entity.Jumlah = (Convert.IsDBNull(dataRow["jumlah"]))?null:(System.Decimal?)dataRow["jumlah"];
			// Marks the refreshed values as the new baseline, so the entity reads as Unchanged
			// afterwards.
			entity.AcceptChanges();
		}
		#endregion Helper Functions
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///  property collections only N Level Deep.  
		/// </summary>
		/// <remarks>
		///	Use this method to load the child <see cref="IEntity"/> objects in the property collections,
		/// associated with the given business object. 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.Tbtransaksiharian2"/> object to load.</param>
		/// <param name="deep">Boolean value indicating if a <see cref="DeepLoad"/> or a <see cref="Load"/> operation is to be performed.</param>
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes"> <see cref="System.Type"/> Array of Types that limit loading to only the properties specified</param>
		/// <param name="innerList">Internal use only. <see cref="DeepSession"/></param> 
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.Tbtransaksiharian2 entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than raising an error.
			if (entity == null)
				return;

			// This table has no child or parent relations, so no handlers are ever registered and
			// the loop below runs zero times.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region PROPERTY COLLECTIONS

			#endregion
			
			
			#region parent data source
			#endregion
			
			
			// fire all deep load handlers
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored value is an argument array, which is why it is cast to object[]
				// before the dynamic call.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		///  property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="DBtiketTool.Entities.Tbtransaksiharian2"/> object to save.</param>
		/// <param name="deepSaveType">Type of deepsave method to use</param>
		/// <param name="childTypes"> <see cref="System.Type"/> Array of Types that limit loading to only the properties specified</param>
		/// <param name="innerList">Internal use only. <see cref="DeepSession"/></param>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.Tbtransaksiharian2 entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports failure with false but does not throw.
			if (entity == null)
				return false;

			// Live entities are saved before any child handlers run, so that children could refer
			// to a stored parent.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region PROPERTY COLLECTIONS

			#endregion
	
			// fire all deep save handlers
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted entity is saved only after the child handlers have run, so that dependants
			// could be removed before their parent row.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;

			// True is returned whenever the entity was not null; Save's own result is not checked
			// here.
			return true;
		}
		#endregion
	} // end class
} // end namespace
