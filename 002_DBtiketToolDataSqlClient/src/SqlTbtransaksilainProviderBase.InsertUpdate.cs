using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;


using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbtransaksilainProviderBase"/> implementation.
	/// It exposes a few Sql-specific properties that can be used to change its runtime behavior.
	/// </summary>
	public abstract partial class SqlTbtransaksilainProviderBase : TbtransaksilainProviderBase
	{
		#region Update Methods

		#region Insert Methods

		/// <summary>
		/// Inserts a Tbtransaksilain instance into the database.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Tbtransaksilain instance to insert into the database</param>
		/// <returns>True if operation is successful; otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, Tbtransaksilain entity)
		{
			// Use this DbCommand instance to execute the command.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksilain_Insert", _useStoredProcedure);
			

			database.AddInParameter(commandWrapper, "@Idtransaksi", DbType.AnsiString, entity.Idtransaksi);
			
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? (object)entity.Nominal : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Ket", DbType.AnsiString, entity.Ket);
			
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value);
			

			
			int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Set new key property in the entity.
			entity.OriginalIdtransaksi = entity.Idtransaksi;
			// AcceptChanges runs even when zero rows were affected, so the entity is marked saved
			// based on no check of results.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));


			return Convert.ToBoolean(results);
		}

		#endregion Insert Methods

		#region Update Methods

		/// <summary>
		/// Update an existing row in the database.
		/// <remarks>The source instance must have both the original and updated values set</remarks>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The data is used to update the matching record in the database.</param>
		/// <returns>True if operation is successful; otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, Tbtransaksilain entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tbtransaksilain_Update", _useStoredProcedure);
			

			database.AddInParameter(dbCommand, "@Idtransaksi", DbType.AnsiString, entity.Idtransaksi);
			
			// Passing the original key lets the procedure locate the row when Idtransaksi itself
			// has been changed.
			database.AddInParameter(dbCommand, "@OriginalIdtransaksi", DbType.AnsiString, entity.OriginalIdtransaksi);
									
			database.AddInParameter(dbCommand, "@Jenis", DbType.AnsiString, entity.Jenis);
			
			database.AddInParameter(dbCommand, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? (object)entity.Nominal : System.DBNull.Value);
			
			database.AddInParameter(dbCommand, "@Ket", DbType.AnsiString, entity.Ket);
			
			database.AddInParameter(dbCommand, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value);
			
			int results = 0;

			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}

			// Set new original key property in the entity.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// Tracking stops under the old key because the entity's tracking key can change
				// when its ID changes.
				DBtiketTool.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			
			// After a key change the new ID becomes the original, so the next update targets the
			// row under its new key.
			entity.OriginalIdtransaksi = entity.Idtransaksi;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));

			return Convert.ToBoolean(results);
		}
		#endregion Update Methods
		
		#endregion Update Methods
	} // end class
} // end namespace DBtiketTool.Data.SqlClient
