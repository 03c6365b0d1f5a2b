#region Using directives

using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;

using System.Text;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool;
using DBtiketTool.Entities;
using DBtiketTool.Data;

#endregion


namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TandaTanganProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update and delete data from 'TandaTangan' table.
	/// It must be used via inheritance.
	///</summary>
	public abstract class TandaTanganProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.TandaTangan, DBtiketTool.Entities.TandaTanganKey>
	{
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_kode">. Primary Key.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _kode);

		#endregion Delete Methods

		#region Get By Index Methods
		
		/// <summary>
		///	Gets rows from the datasource based on the specified key parameters.
		///	Returns an instance of TandaTangan class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode">.</param>
		/// <param name="start">start</param>
		/// <param name="pageLength">pageLength</param>
		/// <param name="count">out total count</param>
		/// <returns>Returns an instance of the <see cref="TandaTangan"/> class.</returns>
		public abstract DBtiketTool.Entities.TandaTangan GetByKode(TransactionManager transactionManager, System.String _kode, int start, int pageLength, out int count);

		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion Get By Foreign Key Functions

        #region DeleteByPrimaryKey
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key"><see cref="TandaTangan"/> Primary Key.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.TandaTanganKey key)
		{
			return Delete(transactionManager, key.Kode);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_kode">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _kode)
		{
			return Delete(null, _kode);
		}
		
		#endregion

		#region GetByPrimaryKey
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key"><see cref="TandaTangan"/> Primary Key.</param>
		///<param name="start">start.</param>
		///<param name="pageLength">pageLength.</param>
		///<returns>Returns an instance of <see cref="TandaTangan"/> class.</returns>
		public override DBtiketTool.Entities.TandaTangan Get(TransactionManager transactionManager, DBtiketTool.Entities.TandaTanganKey key, int start, int pageLength)
		{
			return GetByKode(transactionManager, key.Kode, start, pageLength);
		}
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		///<param name="_kode">. Primary Key.</param>
		///<returns>Returns an instance of <see cref="TandaTangan"/> class.</returns>
		public DBtiketTool.Entities.TandaTangan GetByKode(System.String _kode)
		{
			int count = -1;
			return GetByKode(null,_kode, 0, int.MaxValue, out count);
		}
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		///<param name="_kode">. Primary Key.</param>
		///<param name="start">start.</param>
		///<param name="pageLength">pageLength.</param>
		///<returns>Returns an instance of <see cref="TandaTangan"/> class.</returns>
		public DBtiketTool.Entities.TandaTangan GetByKode(System.String _kode, int start, int pageLength)
		{
			int count = -1;
			return GetByKode(null, _kode, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="TandaTangan"/> class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode">. Primary Key.</param>
		/// <returns>Returns an instance of <see cref="TandaTangan"/> class.</returns>
		public DBtiketTool.Entities.TandaTangan GetByKode(TransactionManager transactionManager, System.String _kode)
		{
			int count = -1;
			return GetByKode(transactionManager,_kode, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="TandaTangan"/> class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_kode">. Primary Key.</param>
		/// <param name="start">start.</param>
		/// <param name="pageLength">pageLength.</param>
		/// <returns>Returns an instance of <see cref="TandaTangan"/> class.</returns>
		public DBtiketTool.Entities.TandaTangan GetByKode(TransactionManager transactionManager, System.String _kode, int start, int pageLength)
		{
			int count = -1;
			return GetByKode(transactionManager, _kode, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="TandaTangan"/> class.
		/// </summary>
		/// <param name="_kode">. Primary Key.</param>
		/// <param name="start">start.</param>
		/// <param name="pageLength">pageLength.</param>
		/// <returns>Returns an instance of <see cref="TandaTangan"/> class.</returns>
		public DBtiketTool.Entities.TandaTangan GetByKode(System.String _kode, int start, int pageLength, out int count)
		{
			return GetByKode(null, _kode, start, pageLength, out count);
		}
		
		#endregion GetByPrimaryKey

		#region Fill Collection

		/// <summary>
		///		Fill the List with pageLength starting in record number: start.  
		/// </summary>		
		///	<param name="reader">Reader as DataReader.</param>
		///	<param name="rows">Generic List of TandaTangan to fill.</param>
		///<param name="start">start</param>
		///<param name="pageLength">pageLength</param>	
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.TandaTangan> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.TandaTangan> rows, int start, int pageLength)
		{
			// The provider settings are read once, so the whole fill follows the same factory,
			// tracking and load-policy rules.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
            /////////////////////////////////////////////////////
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows. If the reader runs dry while skipping, the list is
				// returned unchanged. For example, start 3 with 2 rows adds nothing.
				if (!reader.Read()) return rows;
			}
			/////////////////////////////////////////////////////
			for (int i = 0; i < pageLength; i++)
			{
				// Ends the page early when rows run out. For example, start 3 and pageLength 2
				// adds at most rows 3 and 4 (zero-based).
				if (!reader.Read()) break;
				// The key stays null without the entity factory, and that null becomes the
				// EntityTrackingKey.
				string key = null;
							
				TandaTangan entity = null;
				if (useEntityFactory)
				{
					// The key is the type name and the code, for example "TandaTangan|K01". The
					// code is at reader ordinal 0, and a null code adds an empty string.
					key = new System.Text.StringBuilder("TandaTangan")
							.Append("|").Append(((reader.IsDBNull(0))?string.Empty:(System.String)reader[((int)TandaTanganColumn.Kode - 1)]).ToString())
							.ToString();
									
					// With tracking on, a code that is already tracked returns the existing
					// instance, so repeated codes share one object in the list.
					entity = EntityManager.LocateOrCreate<TandaTangan>(
					key.ToString(), // EntityTrackingKey
					"TandaTangan",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Track this entity?
					);
				}
				else
				{
					// Without the factory, each row gets a new instance and no tracking key.
					entity = new TandaTangan();
				}
				
				// The row's values are written when tracking is off, or the instance is newly
				// Added. Under PreserveChanges only an Unchanged instance is written. Under
				// DiscardChanges an Unchanged or Changed one is. Any other instance keeps its
				// in-memory values but is still listed.
				if (!enableEntityTracking ||
                    (entity.EntityState == EntityState.Added) ||
					(enableEntityTracking &&	
						(
						((currentLoadPolicy == LoadPolicy.PreserveChanges) && (entity.EntityState == EntityState.Unchanged)) ||
						((currentLoadPolicy == LoadPolicy.DiscardChanges) && (entity.EntityState == EntityState.Unchanged || entity.EntityState == EntityState.Changed))
						)
					)
				)
				{
					// Events are off while loading, so setting the fields is not seen as editing.
					entity.SuppressEntityEvents = true;
					// Column enum values are one-based and reader ordinals zero-based. For
					// example, Kode at 1 is read at ordinal 0.
					entity.Kode = (System.String)reader[((int)TandaTanganColumn.Kode - 1)];
					// Original is set equal to the loaded code, so no key change is pending.
					entity.OriginalKode = entity.Kode;
					// The image column may be DBNull, which maps to a null byte array. The code
					// column is cast directly.
					entity.TandaTangan = (reader.IsDBNull(((int)TandaTanganColumn.TandaTangan - 1)))?null:(System.Byte[])reader[((int)TandaTanganColumn.TandaTangan - 1)];
					// Keeps the lookup key on the entity, so later fills with the same code find
					// this instance.
					entity.EntityTrackingKey = key;
					// The loaded values become the saved state before events are turned back on.
					entity.AcceptChanges();
					entity.SuppressEntityEvents = false;

				}
				// The entity is added even when the condition above left its values unchanged.
				rows.Add(entity);
		  	}
			return rows;
		}

		#endregion

		#region Refresh
		/// <summary>
		/// 	Refreshes the <see cref="TandaTangan"/> object from the <see cref="IDataReader"/> starting at the ordinal 0.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="entity">The <see cref="TandaTangan"/> object to refresh.</param>
		/// <remarks>ONLY the first row of the reader will be read.</remarks>
		public static void RefreshEntity(IDataReader reader, TandaTangan entity)
		{
			// With no row, the entity is left as it was. Only the first row is used.
			if (!reader.Read()) return;
			
			entity.Kode = (System.String)reader[((int)TandaTanganColumn.Kode - 1)];
			// The current code is read by ordinal and the Original by the name "Kode". Both must
			// refer to the same column.
			entity.OriginalKode = (System.String)reader["Kode"];
			// A DBNull image maps to null.
			entity.TandaTangan = (reader.IsDBNull(((int)TandaTanganColumn.TandaTangan - 1)))?null:(System.Byte[])reader[((int)TandaTanganColumn.TandaTangan - 1)];
			// Marks the refreshed values as saved. No tracking key is set and events are not
			// suppressed.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="TandaTangan"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="TandaTangan"/> object to refresh.</param>
		/// <remarks>ONLY the first row of the <see cref="DataSet"/> will be used.</remarks>
        public static void RefreshEntity(DataSet dataSet, TandaTangan entity)
        {
			// Only the first row of the first table is used. An empty DataSet or table throws
			// here, while the reader overload returns without change.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Kode = (System.String)dataRow["Kode"];
			entity.OriginalKode = (System.String)dataRow["Kode"];
			// Columns are read by name, so the DataSet must use the table's column names.
			entity.TandaTangan = Convert.IsDBNull(dataRow["TandaTangan"]) ? null : (System.Byte[])dataRow["TandaTangan"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType" />.
		/// <remarks>
		/// Use this method to load the child Entities in this <see cref="IEntity"/> instance.
		/// 
		///	<br/>
		///	<br/>
		///		
		///	The <see cref="DeepLoadType"/> enumeration determines how the object graph is loaded:
		///	<list type="bullet">
		///		<item>
		///			<term>IncludeChildren</term>
		///			<description>
		///			<para>
		///		Recursively loads all the current object's child <see cref="IEntity"/> property references and <see cref="TList{T}"/>
		///		recursively using <b>DeepLoad</b> using a <see cref="LoadPolicy.PreserveChanges"/> loading strategy and the EntityFactory (which is config based)! 
		///		<br/>* Use <c>IncludeChildren</c> if you want to control the Type of Entities that are created via config file settings (e.g. EntityCreationalFactoryType)
		///		or <c>NEW</c> the Entities at runtime.</para>
		///		<para>
		///		<br/>This enum type calls <c>DataRepository.Provider.DeepLoad(.... transactionManager, loadPolicy, DeepLoadType.IncludeChildren, .....)</c>
		///		</para>
		///		<para>
		///		<br/>This enum type calls <c>DataRepository.Provider.DeepLoad(.... transactionManager, loadPolicy, DeepLoadType.IncludeChildren, .....)</c>
		///		</para>
		///			</description>
		///		</item>
		///		<item>
		///			<term>Excludechildren</term>
		///			<description>
		///			<para>
		///			Only loads first level child Properties where every other properties are empty (<see langword="null"/>),
		///			which are Lazy Loads.</para>
		///			<para>
		///				Use this method for single entity pulls where a semi-shallow load is sufficient for working with the returned object graph and
		///				you wish to conserve memory.
		///			</para>
		///		<para>
		///		<br/>This enum type calls <c>DataRepository.Provider.DeepLoad(.... transactionManager, loadPolicy, DeepLoadType.Excludechildren, .....)</c>
		///		</para>
		///			</description>
		///		</item>
		///	<br/>
		/// </list>
		/// </remarks>
		/// </summary>
		/// <param name="entity"><see cref="TandaTangan"/> instance</param>
		/// <param name="deep">
		/// If <c>true</c> load the <see cref="IEntity"/>'s <see cref="TList{T}"/> collections and <see cref="IEntity"/> child properties one-level.
		/// If <c>false</c> then only load the first-level properties i.e. lazy loads - <see cref="IEntity"/> child properties and <see cref="TList{T}"/> properties
		///</param>
		/// <param name="deepLoadType">
		/// Type of <see Type="DeepLoadType"/> used to load child properties one-level deep.
		///</param>
		/// <param name="childTypes"> The hierarchy of Entity Child Properties to include or exclude from the Load. <seealso cref="DeepLoadType"/> </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.TandaTangan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if ( entity == null ) 
			{ 
 				return; 
			}
			Dictionary<String, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<String,KeyValuePair<Delegate,object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			#region DeepLoad Properties

			#endregion
	
			#region Source Dictionary Deep
			
			deepHandles = null;
			
			#endregion
		} //DeepLoad
		
		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IEntity"/> instance.
		/// i.e. If <c>TList{Employee}</c> is a property then it will also save each <c>Employee</c> in the collection.
		/// Only the first level is saved (<c>false</c> value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="TandaTangan"/> instance</param>
		/// <param name="deepSaveType">The operation to be carried out on the object graph (recursive or one-level)</param>
		/// <param name="childTypes">Types of child objects we want to Filter when Saving <seealso cref="DeepSaveType"/></param>
		/// <param name="innerList">A list of child types we include when performing a DeepSave, this avoids reach-arounds (e.g. Employee -> Orders -> Employee should reuse Employee instance)</param>
		/// <returns>Success or Faliure</returns>
		/// <remarks>
		/// 	The current action (Save) is cascaded through all child collections and references..
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.TandaTangan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity gives false, the only false result this method can return.
			if ( entity == null )
			{
				return false;
			}

			// Save Root Entity through Provider, if not deleted
			if ( !entity.IsDeleted )
				Save(transactionManager, entity);
				
			#region Composite Parent Properties

			#endregion
			Dictionary<String, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<String,KeyValuePair<Delegate,object>>();
			// Call Deep Invoke Save 
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			#region Child Properties

			#endregion
			
			
			// Save Root Entity through Provider, if deleted
			// ie. Delete after all Dependencies Saved
			if ( entity.IsDeleted )
				Save(transactionManager, entity);
			
			#region Source Dictionary Deep

			deepHandles = null;
			
			#endregion
			
			return true;
		}
		#endregion
		
		#region CustomFilters
		#endregion
	} //End Class

	#region TandaTanganFilterBuilder

	/// <summary>
	/// Class to aid in constructing Non-Parameterized filters for queries. 
	/// </summary>
	[CLSCompliant(true)]
	public class TandaTanganFilterBuilder : SqlFilterBuilder<TandaTanganColumn>
	{
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TandaTanganFilterBuilder"/> class.
		/// </summary>
		public TandaTanganFilterBuilder() : base() { }
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TandaTanganFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// <c>True</c> to Ignore Case otherwise <c>false</c>.</param>
		public TandaTanganFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TandaTanganFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// <c>True</c> to Ignore Case otherwise <c>false</c>.</param>
		/// <param name="useAnd">
		/// <c>True</c> to Use And Condition otherwise <c>false</c> To Use OR Condition.</param>
		public TandaTanganFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} //End Class
	
	#endregion
	
	#region TandaTanganParameterBuilder
	
	/// <summary>
	/// Class to aid in constructing Parameterized filters for queries. 
	/// </summary>
	[CLSCompliant(true)]
	public class TandaTanganParameterBuilder : ParameterizedSqlFilterBuilder<TandaTanganColumn>
	{
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TandaTanganParameterBuilder"/> class.
		/// </summary>
		public TandaTanganParameterBuilder() : base() { }
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TandaTanganParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// <c>True</c> to Ignore Case otherwise <c>false</c>.</param>
		public TandaTanganParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TandaTanganParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// <c>True</c> to Ignore Case otherwise <c>false</c>.</param>
		/// <param name="useAnd">
		/// <c>True</c> to Use And Condition otherwise <c>false</c> To Use OR Condition.</param>
		public TandaTanganParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion		
	} //End Class

	#endregion
	
	#region TandaTanganSortBuilder
	
	/// <summary>
	/// Class to aid in constructing Sorting filters for queries. 
	/// </summary>
	[CLSCompliant(true)]
	public class TandaTanganSortBuilder : SqlSortBuilder<TandaTanganColumn>
	{
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TandaTanganSortBuilder"/> class.
		/// </summary>
		public TandaTanganSortBuilder() : base() { }

		#endregion
	} //End Class
	
	#endregion	
} // End Namespace
