#region Using directives

using System;
using System.Data;
using System.Collections.Generic;

using DBtiketTool.Entities;
using DBtiketTool.Data;

#endregion


namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="UserProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update and delete data from 'TBlUser' table.
	/// It must be used via inheritance.
	///</summary>
	public abstract class UserProviderBaseCore : EntityProviderBase<DBtiketTool.Entities.User, DBtiketTool.Entities.UserKey>
	{
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_username">. Primary Key.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _username);

		#endregion Delete Methods

		#region Get By Index Methods
		
		/// <summary>
		///	Gets rows from the datasource based on the specified key parameters.
		///	Returns an instance of User class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_username">. Primary Key.</param>
		/// <param name="start">start</param>
		/// <param name="pageLength">pageLength</param>
		/// <param name="count">out total count</param>
		/// <returns>Returns an instance of the <see cref="User"/> class.</returns>
		public abstract DBtiketTool.Entities.User GetByUsername(TransactionManager transactionManager, System.String _username, int start, int pageLength, out int count);

		#endregion

		#region DeleteByPrimaryKey
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key"><see cref="User"/> Primary Key.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DBtiketTool.Entities.UserKey key)
		{
			return Delete(transactionManager, key.Username);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_username">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _username)
		{
			return Delete(null, _username);
		}
		
		#endregion

		#region GetByPrimaryKey
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key"><see cref="User"/> Primary Key.</param>
		///<param name="start">start.</param>
		///<param name="pageLength">pageLength.</param>
		///<returns>Returns an instance of <see cref="User"/> class.</returns>
		public override DBtiketTool.Entities.User Get(TransactionManager transactionManager, DBtiketTool.Entities.UserKey key, int start, int pageLength)
		{
			return GetByUsername(transactionManager, key.Username, start, pageLength);
		}
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		/// <param name="_username">. Primary Key.</param>
		///<returns>Returns an instance of <see cref="User"/> class.</returns>
		public DBtiketTool.Entities.User GetByUsername(System.String _username)
		{
			int count = -1;
			return GetByUsername(null,_username, 0, int.MaxValue, out count);
		}
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>Gets values based on primary key(s).</remarks>
		/// <param name="_username">. Primary Key.</param>
		///<param name="start">start.</param>
		///<param name="pageLength">pageLength.</param>
		///<returns>Returns an instance of <see cref="User"/> class.</returns>
		public DBtiketTool.Entities.User GetByUsername(System.String _username, int start, int pageLength)
		{
			int count = -1;
			return GetByUsername(null, _username, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="User"/> class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_username">. Primary Key.</param>
		/// <returns>Returns an instance of <see cref="User"/> class.</returns>
		public DBtiketTool.Entities.User GetByUsername(TransactionManager transactionManager, System.String _username)
		{
			int count = -1;
			return GetByUsername(transactionManager,_username, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="User"/> class.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_username">. Primary Key.</param>
		/// <param name="start">start.</param>
		/// <param name="pageLength">pageLength.</param>
		/// <returns>Returns an instance of <see cref="User"/> class.</returns>
		public DBtiketTool.Entities.User GetByUsername(TransactionManager transactionManager, System.String _username, int start, int pageLength)
		{
			int count = -1;
			return GetByUsername(transactionManager, _username, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified key parameters.
		/// 	Returns an instance of <see cref="User"/> class.
		/// </summary>
		/// <param name="_username">. Primary Key.</param>
		/// <param name="start">start.</param>
		/// <param name="pageLength">pageLength.</param>
		/// <param name="count">out total count</param>
		/// <returns>Returns an instance of <see cref="User"/> class.</returns>
		public DBtiketTool.Entities.User GetByUsername(System.String _username, int start, int pageLength, out int count)
		{
			return GetByUsername(null, _username, start, pageLength, out count);
		}
		
		#endregion GetByPrimaryKey

		#region Fill Collection

		/// <summary>
		///		Fill the List with pageLength starting in record number: start.  
		/// </summary>		
		///	<param name="reader">Reader as DataReader.</param>
		///	<param name="rows">Generic List of User to fill.</param>
		///<param name="start">start</param>
		///<param name="pageLength">pageLength</param>	
		public static DBtiketTool.Entities.TList<DBtiketTool.Entities.User> Fill(IDataReader reader, DBtiketTool.Entities.TList<DBtiketTool.Entities.User> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read()) return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break; // we are done
				string key = null;
							
				DBtiketTool.Entities.User entity = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("User")
							.Append("|").Append(((reader.IsDBNull(((int)UserColumn.Username - 1)))?string.Empty:(System.String)reader[((int)UserColumn.Username - 1)]).ToString())
							.ToString();
					entity = EntityManager.LocateOrCreate<DBtiketTool.Entities.User>(
					key.ToString(), // EntityTrackingKey
					"User",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Track this entity?
					);
				}
				else
				{
					entity = new DBtiketTool.Entities.User();
				}
				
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
					entity.SuppressEntityEvents = true;
					entity.Username = (System.String)reader[((int)UserColumn.Username - 1)];
					entity.OriginalUsername = entity.Username;
					entity.AdminType = (reader.IsDBNull(((int)UserColumn.AdminType - 1)))?null:(System.String)reader[((int)UserColumn.AdminType - 1)];
					entity.Password = (reader.IsDBNull(((int)UserColumn.Password - 1)))?null:(System.String)reader[((int)UserColumn.Password - 1)];
					entity.NamaLengkap = (reader.IsDBNull(((int)UserColumn.NamaLengkap - 1)))?null:(System.String)reader[((int)UserColumn.NamaLengkap - 1)];
					entity.AlamatUser = (reader.IsDBNull(((int)UserColumn.AlamatUser - 1)))?null:(System.String)reader[((int)UserColumn.AlamatUser - 1)];
					entity.NoTelpon = (reader.IsDBNull(((int)UserColumn.NoTelpon - 1)))?null:(System.String)reader[((int)UserColumn.NoTelpon - 1)];
					entity.NoHp = (reader.IsDBNull(((int)UserColumn.NoHp - 1)))?null:(System.String)reader[((int)UserColumn.NoHp - 1)];
					entity.Email = (reader.IsDBNull(((int)UserColumn.Email - 1)))?null:(System.String)reader[((int)UserColumn.Email - 1)];
					entity.Photo = (reader.IsDBNull(((int)UserColumn.Photo - 1)))?null:(System.Byte[])reader[((int)UserColumn.Photo - 1)];
					entity.Agen = (reader.IsDBNull(((int)UserColumn.Agen - 1)))?null:(System.String)reader[((int)UserColumn.Agen - 1)];
					entity.NamaAgen = (reader.IsDBNull(((int)UserColumn.NamaAgen - 1)))?null:(System.String)reader[((int)UserColumn.NamaAgen - 1)];
					entity.EntityTrackingKey = key;
					entity.AcceptChanges();
					entity.SuppressEntityEvents = false;
				}
				rows.Add(entity);
			}
			return rows;
		}

		#endregion

		#region Refresh
		/// <summary>
		/// 	Refreshes the <see cref="User"/> object from the <see cref="IDataReader"/> starting at the ordinal 0.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="entity">The <see cref="User"/> object to refresh.</param>
		/// <remarks>ONLY the first row of the reader will be read.</remarks>
		public static void RefreshEntity(IDataReader reader, DBtiketTool.Entities.User entity)
		{
			if (!reader.Read()) return;
			
			entity.Username = (System.String)reader[((int)UserColumn.Username - 1)];
			entity.OriginalUsername = (System.String)reader["Username"];
			entity.AdminType = (reader.IsDBNull(((int)UserColumn.AdminType - 1)))?null:(System.String)reader[((int)UserColumn.AdminType - 1)];
			entity.Password = (reader.IsDBNull(((int)UserColumn.Password - 1)))?null:(System.String)reader[((int)UserColumn.Password - 1)];
			entity.NamaLengkap = (reader.IsDBNull(((int)UserColumn.NamaLengkap - 1)))?null:(System.String)reader[((int)UserColumn.NamaLengkap - 1)];
			entity.AlamatUser = (reader.IsDBNull(((int)UserColumn.AlamatUser - 1)))?null:(System.String)reader[((int)UserColumn.AlamatUser - 1)];
			entity.NoTelpon = (reader.IsDBNull(((int)UserColumn.NoTelpon - 1)))?null:(System.String)reader[((int)UserColumn.NoTelpon - 1)];
			entity.NoHp = (reader.IsDBNull(((int)UserColumn.NoHp - 1)))?null:(System.String)reader[((int)UserColumn.NoHp - 1)];
			entity.Email = (reader.IsDBNull(((int)UserColumn.Email - 1)))?null:(System.String)reader[((int)UserColumn.Email - 1)];
			entity.Photo = (reader.IsDBNull(((int)UserColumn.Photo - 1)))?null:(System.Byte[])reader[((int)UserColumn.Photo - 1)];
			entity.Agen = (reader.IsDBNull(((int)UserColumn.Agen - 1)))?null:(System.String)reader[((int)UserColumn.Agen - 1)];
			entity.NamaAgen = (reader.IsDBNull(((int)UserColumn.NamaAgen - 1)))?null:(System.String)reader[((int)UserColumn.NamaAgen - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="User"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="User"/> object to refresh.</param>
		/// <remarks>ONLY the first row of the <see cref="DataSet"/> will be used.</remarks>
		public static void RefreshEntity(DataSet dataSet, DBtiketTool.Entities.User entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Username = (System.String)dataRow["Username"];
			entity.OriginalUsername = (System.String)dataRow["Username"];
			entity.AdminType = Convert.IsDBNull(dataRow["Admin Type"]) ? null : (System.String)dataRow["Admin Type"];
			entity.Password = Convert.IsDBNull(dataRow["Password"]) ? null : (System.String)dataRow["Password"];
			entity.NamaLengkap = Convert.IsDBNull(dataRow["Nama Lengkap"]) ? null : (System.String)dataRow["Nama Lengkap"];
			entity.AlamatUser = Convert.IsDBNull(dataRow["Alamat User"]) ? null : (System.String)dataRow["Alamat User"];
			entity.NoTelpon = Convert.IsDBNull(dataRow["No Telpon"]) ? null : (System.String)dataRow["No Telpon"];
			entity.NoHp = Convert.IsDBNull(dataRow["No HP"]) ? null : (System.String)dataRow["No HP"];
			entity.Email = Convert.IsDBNull(dataRow["Email"]) ? null : (System.String)dataRow["Email"];
			entity.Photo = Convert.IsDBNull(dataRow["Photo"]) ? null : (System.Byte[])dataRow["Photo"];
			entity.Agen = Convert.IsDBNull(dataRow["Agen"]) ? null : (System.String)dataRow["Agen"];
			entity.NamaAgen = Convert.IsDBNull(dataRow["Nama Agen"]) ? null : (System.String)dataRow["Nama Agen"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="User"/> object to load.</param>
		/// <param name="deep">Boolean. Passed to itself or other DeepLoad methods. Limited use.</param>
		/// <param name="deepLoadType">Type of the deep load method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the deep operation.</param>
		public override void DeepLoad(TransactionManager transactionManager, DBtiketTool.Entities.User entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if ( entity == null ) 
			{ 
				return; 
			}
			// User has no parent or child properties, so nothing is queued.
			Dictionary<String, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<String,KeyValuePair<Delegate,object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			deepHandles = null;
		} //DeepLoad
		
		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IEntity"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="User"/> instance</param>
		/// <param name="deepSaveType">The operation to be carried out on the object graph (recursive or one-level)</param>
		/// <param name="childTypes">Types of child objects we want to Filter when Saving <seealso cref="DeepSaveType"/></param>
		/// <param name="innerList">A list of child types we include when performing a DeepSave</param>
		/// <returns>Success or Faliure</returns>
		public override bool DeepSave(TransactionManager transactionManager, DBtiketTool.Entities.User entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if ( entity == null )
			{
				return false;
			}

			// Save Root Entity through Provider, if not deleted
			if ( !entity.IsDeleted )
				Save(transactionManager, entity);
				
			Dictionary<String, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<String,KeyValuePair<Delegate,object>>();
			// Call Deep Invoke Save 
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			// Save Root Entity through Provider, if deleted
			// ie. Delete after all Dependencies Saved
			if ( entity.IsDeleted )
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	} //End Class
} // End Namespace
