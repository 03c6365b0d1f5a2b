using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DBtiketTool.Data;
using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data.Bases;
namespace DBtiketTool.Data.Bases
{    
///<summary>
/// This class is the base class for any <see cref="ProfilPerusahaanProviderBase"/> implementation.
/// It exposes methods for dealing with <see cref="ProfilPerusahaan"/> objects.
/// </summary>
public abstract class ProfilPerusahaanProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.ProfilPerusahaan, DBtiketTool.Entities.ProfilPerusahaanKey>
{
	#region Delete Methods
	
	/// <summary>
	/// Deletes a row from the DataSource.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_namaPerusahaan"> Primary Key.</param>
	/// <returns>Returns true if operation suceeded.</returns>
	public abstract bool Delete(TransactionManager transactionManager, string _namaPerusahaan);
	
	/// <summary>
	/// Deletes a row from the DataSource.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="key">The unique identifier of the row to delete.</param>
	/// <returns>Returns true if operation suceeded.</returns>
	public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.ProfilPerusahaanKey key)
	{
		// Only NamaPerusahaan is used from the key; a null key throws before the abstract Delete
		// runs.
		return Delete(transactionManager, key.NamaPerusahaan);
	}
	
	/// <summary>
	/// 	Deletes a row from the DataSource.
	/// </summary>
	/// <param name="_namaPerusahaan">Primary Key.</param>
	/// <remarks>
	/// Deletes based on primary key(s).
    /// </remarks>
	/// <returns>Returns true if operation suceeded.</returns>
	public bool Delete(string _namaPerusahaan)
	{
		// A null transaction manager is passed, so this delete never joins a caller's transaction.
		return Delete(null, _namaPerusahaan);
	}
	#endregion
	
	#region Get By Foreign Key Functions
	
	///<summary>
	/// Select a record from the DataSource based on its primary key.
	///</summary>
	public override DBtiketTool.Entities.ProfilPerusahaan Get(TransactionManager transactionManager, DBtiketTool.Entities.ProfilPerusahaanKey key, int start, int pageLength)
	{
		// Lookup by key reuses the NamaPerusahaan query, with the caller's paging.
		return GetByNamaPerusahaan(transactionManager, key.NamaPerusahaan, start, pageLength);
	}
	
	#endregion
	#region Get By Index Functions
	
	/// <summary>
	/// 	Gets rows from the datasource based on the NamaPerusahaan key.
	/// </summary>
	/// <param name="_namaPerusahaan"></param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object.</returns>
	public DBtiketTool.Entities.ProfilPerusahaan GetByNamaPerusahaan(string _namaPerusahaan)
	{
		int count = -1;
		// Start 0 and int.MaxValue as page length ask for every match, and the count is thrown
		// away.
		return GetByNamaPerusahaan(null,_namaPerusahaan, 0, int.MaxValue, out count);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the NamaPerusahaan key.
	///		
	///		Fill items.
	/// </summary>
	/// <param name="_namaPerusahaan"></param>
	/// <param name="start">Row number at which to start reading</param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object.</returns>
	public DBtiketTool.Entities.ProfilPerusahaan GetByNamaPerusahaan(string _namaPerusahaan, int start, int pageLength)
	{
		int count = -1;
		// Runs without a transaction and drops the total count.
		return GetByNamaPerusahaan(null, _namaPerusahaan, start, pageLength, out count);
	}
		
	/// <summary>
	/// 	Gets rows from the datasource based on the NamaPerusahaan key.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_namaPerusahaan"></param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object.</returns>
	public DBtiketTool.Entities.ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan)
	{
		int count = -1;
		// Same as the single-argument overload, but the read runs on the given transaction
		// manager.
		return GetByNamaPerusahaan(transactionManager, _namaPerusahaan, 0, int.MaxValue, out count);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the NamaPerusahaan key.
	///		
	///		Fill items.
	/// </summary>
	/// <param name="_namaPerusahaan"></param>
	/// <param name="start">Row number at which to start reading</param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object.</returns>
	public DBtiketTool.Entities.ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan, int start, int pageLength)
	{
		int count = -1;
		// The count is local and thrown away; use the out overload to get it.
		return GetByNamaPerusahaan(transactionManager, _namaPerusahaan, start, pageLength, out count);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the NamaPerusahaan key.
	///		
	///		Fill items.
	/// </summary>
	/// <param name="start">Row number at which to start reading</param>
	/// <param name="count">out parameter to get total records for query</param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object.</returns>
	public DBtiketTool.Entities.ProfilPerusahaan GetByNamaPerusahaan(string _namaPerusahaan, int start, int pageLength, out int count)
	{
		// The null transaction manager means the read runs outside any transaction.
		return GetByNamaPerusahaan(null, _namaPerusahaan, start, pageLength, out count);
	}

	/// <summary>
	/// 	Gets rows from the datasource based on the NamaPerusahaan key.
	/// </summary>
	/// <param name="_namaPerusahaan"></param>
	/// <remarks></remarks>
	/// <returns>A <see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object.</returns>
	public abstract DBtiketTool.Entities.ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan, int start, int pageLength, out int count);
	#endregion
	
	#region Fill Methods
	
	/// <summary>
	/// 	Fill a TList&lt;ProfilPerusahaan&gt; From a Datareader.
	/// </summary>
	/// <param name="reader">DataReader to fill from.</param>
	/// <param name="rows">TList&lt;ProfilPerusahaan&gt; to fill.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to return.</param>
	/// <returns>TList&lt;ProfilPerusahaan&gt; fille.</returns>
	public static TList<ProfilPerusahaan> Fill(IDataReader reader, TList<ProfilPerusahaan> rows, int start, int pageLength)
	{
		// Provider settings are read once, so one call uses a fixed factory, tracking and load
		// policy for all rows.
		NetTiersProvider currentProvider = DataRepository.Provider;
		bool useEntityFactory = currentProvider.UseEntityFactory;
		bool enableEntityTracking = currentProvider.EnableEntityTracking;
		LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
		
		// advance to the starting row
		for (int i = 0; i < start; i++)
		{
			// Rows before start are read and discarded; a short reader returns the list unchanged.
			if (!reader.Read()) 
				return rows; // not enough rows, just return
		}
		// The page ends at pageLength rows or when the reader runs out.
		for (int i = 0; i < pageLength; i++)
		{
			if (!reader.Read()) 
				break; // we are done
			
			// Stays null when the entity factory is off, so EntityTrackingKey is null for
			// untracked entities.
			string key = null;
			
			DBtiketTool.Entities.ProfilPerusahaan c = null;
			if (useEntityFactory)
			{
				// The key is the type name, a pipe and the company name; a company named Alpha
				// gives "ProfilPerusahaan|Alpha".
				key = new System.Text.StringBuilder("ProfilPerusahaan")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
				// With tracking on, a known key returns the already tracked instance instead of a
				// new one.
				c = EntityManager.LocateOrCreate<ProfilPerusahaan>(
				key.ToString(), // EntityTrackingKey
				"ProfilPerusahaan",  //Creational Type
				currentProvider.EntityCreationalFactoryType, // Factory used to create entity instance
				currentProvider.EnableEntityTracking); // tracking enabled
			}
			else
				c = new DBtiketTool.Entities.ProfilPerusahaan();
			
			
			// Existing data is overwritten only for new instances or when the load policy allows
			// it; Deleted entities and, under PreserveChanges, Changed ones keep their in-memory
			// state.
			if (!enableEntityTracking ||
				c.EntityState == EntityState.Added ||
				enableEntityTracking &&
				(
					currentLoadPolicy == LoadPolicy.PreserveChanges &&
					c.EntityState == EntityState.Unchanged
				 ||
					currentLoadPolicy == LoadPolicy.DiscardChanges &&
					(c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)
				))
			{
				// Events stay suppressed until every field is set, so listeners see no partly
				// filled entity.
				c.SuppressEntityEvents = true;
				// The key column has no DBNull check, so a null company name in the data throws
				// InvalidCastException.
				c.NamaPerusahaan = (System.String)reader[0];
				// The original name is kept so an update can find the row even after the name is
				// edited.
				c.OriginalNamaPerusahaan = c.NamaPerusahaan;
				c.AlamatPerusahaan = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.NoTelpon = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.NoFax = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.Email = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.Website = (reader.IsDBNull(5))?null:(System.String)reader[5];
				// Logo is read as a byte array; a non-binary column type would throw
				// InvalidCastException here.
				c.Logo = (reader.IsDBNull(6))?null:(System.Byte[])reader[6];
				c.EntityTrackingKey = key;
				// The loaded values become the baseline, so the entity reads as Unchanged.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
			}
			// Entities skipped by the load policy are added too, with their existing values.
			rows.Add(c);
		} // while
		return rows;
	}
	
	/// <summary>
	/// Refreshes the <see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object from the <see cref="IDataReader"/>.
	/// </summary>
	/// <param name="reader"><see cref="IDataReader"/> to populate the entity with.</param>
	/// <param name="entity">The <see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object to refresh.</param>
	public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.ProfilPerusahaan entity)
	{
		// With no row to read, the entity is left as it was.
		if (!reader.Read())
			return;

		entity.NamaPerusahaan = (System.String)reader[0];
		// Column 0 and the column named "Nama Perusahaan" are assumed to be the same; the name
		// includes a space.
		entity.OriginalNamaPerusahaan = (System.String)reader["Nama Perusahaan"];
		entity.AlamatPerusahaan = (reader.IsDBNull(1))?null:(System.String)reader[1];
		entity.NoTelpon = (reader.IsDBNull(2))?null:(System.String)reader[2];
		entity.NoFax = (reader.IsDBNull(3))?null:(System.String)reader[3];
		entity.Email = (reader.IsDBNull(4))?null:(System.String)reader[4];
		entity.Website = (reader.IsDBNull(5))?null:(System.String)reader[5];
		entity.Logo = (reader.IsDBNull(6))?null:(System.Byte[])reader[6];
		entity.AcceptChanges();
	}
	
	/// <summary>
	/// Refreshes the <see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object from the <see cref="DataSet"/>.
	/// </summary>
	/// <param name="dataSet"><see cref="DataSet"/> to populate the entity with.</param>
	/// <param name="entity">The <see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object to refresh.</param>
	public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.ProfilPerusahaan entity)
	{
		// Only the first row of the first table is read; an empty result throws
		// IndexOutOfRangeException.
		DataRow dataRow = dataSet.Tables[0].Rows[0];
		
		// Column names contain spaces and must match the table exactly, or the indexer throws
		// ArgumentException.
		entity.NamaPerusahaan = (System.String)dataRow["Nama Perusahaan"];
		entity.OriginalNamaPerusahaan = (System.String)dataRow["Nama Perusahaan"];
		entity.AlamatPerusahaan = Convert.IsDBNull(dataRow["Alamat Perusahaan"]) ? null : (System.String)dataRow["Alamat Perusahaan"];
		entity.NoTelpon = Convert.IsDBNull(dataRow["No Telpon"]) ? null : (System.String)dataRow["No Telpon"];
		entity.NoFax = Convert.IsDBNull(dataRow["No Fax"]) ? null : (System.String)dataRow["No Fax"];
		entity.Email = Convert.IsDBNull(dataRow["Email"]) ? null : (System.String)dataRow["Email"];
		entity.Website = Convert.IsDBNull(dataRow["Website"]) ? null : (System.String)dataRow["Website"];
		entity.Logo = Convert.IsDBNull(dataRow["Logo"]) ? null : (System.Byte[])dataRow["Logo"];
		entity.AcceptChanges();
	}
	#endregion
	
	#region DeepLoad Methods
	/// <summary>
	/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
	/// </summary>
	/// <remarks>
	/// Use this method to load the immediate Foreign Key child propertes in this entity as
	/// well as all deep levels down.
	///	The <see cref="DeepLoadType"/> enum list which properties to include
	///	or exclude from loading. <code>EntityLocator</code> allows you to control
	/// specific instances of entities you may want to include or exclude from the DeepLoad.
	/// </remarks>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object to open Dataset within certain Transaction object.</param>
	/// <param name="entity"><see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object to load.</param>
	/// <param name="deep">Boolean flag to load items only specified in the the Type[] array.</param>
	/// <param name="deepLoadType"><see cref="DeepLoadType"/> enum list which properties to include
	///	or exclude from loading..</param>
	/// <param name="childTypes">Type[] object to load.</param>
	/// <param name="innerList">List of collections already loaded in the deep graph<see cref="DeepSession"/> object to load.</param>
	public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.ProfilPerusahaan entity, 
		bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
	{			
		// A null entity is ignored silently.
		if(entity == null)
			return;
		
		Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
		
		// No child collections are registered, so this loop never runs and deep loading does
		// nothing beyond the null check.
		foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
		{
			pair.Key.DynamicInvoke(pair.Value as object[]);
		}
		deepHandles = null;
	}
	
	#endregion
	
	
	#region DeepSave Methods
	/// <summary>
	/// Deep Save the entire object graph of the entity using the <see cref="DeepSaveType"/>,
	/// following specified <see cref="Type"/> list and <see cref="DeepSession"/> instance.
	//// </summary>
	/// <remarks>
	///	Any entities that are part of an EntityCollection exposed through the properties 
	///	for this instance will be included in this operation. 
	/// This method provides you more control on which items will be saved.	
	///	
	///	Use the <see cref="DeepSaveType"/> flags to control which items gets
	/// saved or use the include exclude list to specify a list of entities to include
	/// or exclude from the graph. This entity will only get saved once even if it the entity exist in the excluded list.
	/// You can also specify if already saved items should be saved again. </remarks>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object to open Dataset within certain Transaction object.</param>
	/// <param name="entity"><see cref="DBtiketTool.Entities.ProfilPerusahaan"/> object to save.</param>
	/// <param name="deepSaveType"><see cref="DeepSaveType"/> which items should be saved, e.g. Save only items that are New.</param>
	/// <param name="childTypes">Type[] object to save.</param>
	/// <param name="innerList">List of collections already loaded in the deep graph<see cref="DeepSession"/> object to load.</param>
	/// <returns>Returns true if all items are successfully saved.</returns>
	public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.ProfilPerusahaan entity, 
		DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
	{
		// A null entity gives false and nothing is saved.
		if(entity == null)
			return false;

		// Save Root Entity through Provider, if it isn't already saved
		if(!entity.IsDeleted)
			this.Save(transactionManager, entity);
	
		Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
		//
		// Save 'Child' or 'Many To Many' associations 
		// Loop through each property and save according to the DeepSaveType passed in
		
		foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
		{
			// No child handles are registered, so only the root entity is saved.
			pair.Key.DynamicInvoke(pair.Value as object[]);
		}

		// Save Root Entity through Provider, if not already saved
		if(entity.IsDeleted)
			this.Save(transactionManager, entity);
	
		
		deepHandles = null;
		// True whenever the entity is not null; failures come through as exceptions.
		return true;
	}
	#endregion

	#region ~Constructors
		
	/// <summary>
	/// Creates a new <see cref="ProfilPerusahaanProviderBaseCore"/> instance.
	/// </summary>
	protected ProfilPerusahaanProviderBaseCore():base()
	{
	}
	#endregion
} // end class

	#region ProfilPerusahaanFilterBuilder : Base SqlFilterBuilder for a TList

#region ProfilPerusahaanFilterBuilder

/// <summary>
/// Used to query the ProfilPerusahaan object.
/// </summary>
[CLSCompliant(true)]
public class ProfilPerusahaanFilterBuilder : SqlFilterBuilder<ProfilPerusahaanColumn>
{
	#region Constructors

	/// <summary>
	///Initializes a new instance of the ProfilPerusahaanFilterBuilder class.
	/// </summary>
	public ProfilPerusahaanFilterBuilder() : base() { }

	/// <summary>
	/// Initializes a new instance of the ProfilPerusahaanFilterBuilder class.
	/// </summary>
	/// <param name="ignoreCase"></param>
	public ProfilPerusahaanFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
	/// <summary>
	///Initializes a new instance of the ProfilPerusahaanFilterBuilder class.
	/// </summary>
	/// <param name="useAnd">If true, union with AND.</param>
	/// <param name="ignoreCase"></param>
	public ProfilPerusahaanFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
		
	#endregion ("constructors")
} // end class
#endregion

#region ProfilPerusahaanParameterBuilder
	
/// <summary>
/// This class is used to represent a query where clause.
/// </summary>
[CLSCompliant(true)]
public class ProfilPerusahaanParameterBuilder : ParameterizedSqlFilterBuilder<ProfilPerusahaanColumn>
{
	#region Constructors

	/// <summary>
	///Initializes a new instance of the ProfilPerusahaanParameterBuilder class.
	/// </summary>
	public ProfilPerusahaanParameterBuilder() : base() { }
	
	/// <summary>
	/// Initializes a new instance of the ProfilPerusahaanParameterBuilder class.
	/// </summary>
	/// <param name="ignoreCase"></param>
	public ProfilPerusahaanParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
	/// <summary>
	///Initializes a new instance of the ProfilPerusahaanParameterBuilder class.
	/// </summary>
	/// <param name="useAnd">If true, union with AND.</param>
	/// <param name="ignoreCase"></param>
	public ProfilPerusahaanParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion ("constructors")
} // end class
#endregion

#region ProfilPerusahaanSortBuilder

/// <summary>
/// Used to query the ProfilPerusahaan object.
/// </summary>
[CLSCompliant(true)]
public class ProfilPerusahaanSortBuilder : SqlSortBuilder<ProfilPerusahaanColumn>
{
	#region Constructors

	/// <summary>
	///Initializes a new instance of the ProfilPerusahaanSortBuilder class.
	/// </summary>
	public ProfilPerusahaanSortBuilder() : base() { }

	#endregion ("constructors")
} // end class
#endregion
#endregion
} // end namespace
