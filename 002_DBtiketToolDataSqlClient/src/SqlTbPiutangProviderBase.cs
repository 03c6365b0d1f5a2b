#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using DBtiketTool.Data;
using DBtiketTool.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbPiutangProviderBase"/> implementation.
	/// It exposes the different interface methods that must be implemented by a provider.
	///</summary>
	///<remarks>
	///</remarks>
	/// <example>
	/// 
	/// <code>
	/// #region Using Directives
	/// 
	/// using System;
	/// using System.Data;
	/// using System.Data.Common;
	/// using System.Data.SqlClient;
	/// using System.Xml;
	/// 
	/// using Microsoft.Practices.EnterpriseLibrary.Data;
	/// using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
	/// using DBtiketTool.Data;
	/// using DBtiketTool.Data.SqlClient;
	/// using DBtiketTool.Entities;
	/// using DBtiketTool.Data.Bases;
	/// 
	/// #endregion
	/// 
	/// namespace TiketOnline.Components
	/// {
	///		///<summary>
	///		/// This class is the Data Access Logic Component for the SQL Server implementation.
	///		/// It exposes the different interface methods that must be implemented by a provider.
	///		///</summary>
	///		public partial class TbPiutangProvider : SqlTbPiutangProviderBase
	///		{
	///			public TbPiutangProvider() : base()
	///			{
	///			}
	///			
	///			public TbPiutangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
	///			{
	///				this.ConnectionString = connectionString;
	///				this.UseStoredProcedure = useStoredProcedure;
	///				this.ProviderInvariantName = providerInvariantName;
	///			}		
	///		}
	///	}
	/// </code>
	/// </example>
	public abstract class SqlTbPiutangProviderBase : TbPiutangProviderBase
	{	
		#region Private Fields

		private string _connectionString = null;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
				
		#endregion
		
		
		#region Constructors
	
		/// <summary>
		///  Initializes a new instance of the <see cref="SqlTbPiutangProviderBase"/> class.
		/// </summary>
		public SqlTbPiutangProviderBase() : base()
		{
		}
		
		/// <summary>
		///  Initializes a new instance of the <see cref="SqlTbPiutangProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		/// <param name="useStoredProcedure">Specifies if the provider should use stored procedures (SPs) or inline parameterized SQL.</param>
		/// <param name="providerInvariantName">The name of the ADO.NET provider to use.</param>
		public SqlTbPiutangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		
		#endregion
		
		
		#region Properties
	
		/// <summary>
		/// Gets or sets the database connection string.
		/// </summary>
		/// <value>The database connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }      
		}
		
		/// <summary>
		/// Gets or sets the value indicating if the Provider should use Stored Procedures or Inline Sql.
		/// </summary>
		/// <value><c>true</c> if stored procedure should be used otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }      
		}
		
		/// <summary>
		/// Gets or sets the name of the ADO.NET provider to use.
		/// </summary>
		/// <value>The name of the ADO.NET provider to use.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			set {_providerInvariantName = value; }      
		}
		
		#endregion
		
		#region Delete Methods

		///<summary>
		///	This method wrap the 'TB_Piutang_Delete' stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_noBukti"> A <c>string</c> instance.</param>
		///<remarks>
		///</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _noBukti)
		{
		
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "dbo.TB_Piutang_Delete", this.UseStoredProcedure);

			db.AddInParameter(dbCommand, "@NoBukti", DbType.AnsiString, _noBukti);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			int results = 0;
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{ 
				results = Utility.ExecuteNonQuery(db, dbCommand);
			}

			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbPiutang), new object[]{ _noBukti});
				EntityManager.StopTracking(key);
			}
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
			return (System.Convert.ToBoolean(results));
		}
		#endregion

		#region Find Methods
		
		/// <summary>
		/// 	The Find method retrieves a list of records (a filtered subset of the rowset) from the datasource.
		/// 	The when AND or OR clause is specified, it's used to filter the result set.
		/// 	This method wrap the 'TB_Piutang_Find' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause"> A <c>string</c> instance.</param>
		/// <param name="start">The index of the <c>TList&lt; /c&gt;</c>.</param>
		/// <param name="pageLength">The page content lenght.</param>
		/// <param name="count output">, total number of rows.</param>
		/// <returns>Returns a The <see cref="TList`!TbPiutang`1"/> class.</returns>
		public override TList<TbPiutang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			if(whereClause.IndexOf(";")>-1)return new TList<TbPiutang>();
			
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "dbo.TB_Piutang_Find", this.UseStoredProcedure);
		
			
			bool _searchUsingOR = false;
			if(whereClause.IndexOf(" OR ")>0) _searchUsingOR = true;
			 		
			db.AddInParameter(dbCommand, "@SearchUsingOR", DbType.Boolean, _searchUsingOR);

			db.AddInParameter(dbCommand, "@NoBukti", DbType.AnsiString, DBNull.Value);
			db.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, DBNull.Value);
			db.AddInParameter(dbCommand, "@IdTransaksi", DbType.AnsiString, DBNull.Value);
			db.AddInParameter(dbCommand, "@Agen", DbType.AnsiString, DBNull.Value);
			db.AddInParameter(dbCommand, "@TglTransaksi", DbType.DateTime, DBNull.Value);
			db.AddInParameter(dbCommand, "@TglPelunasan", DbType.DateTime, DBNull.Value);
			db.AddInParameter(dbCommand, "@Nominal", DbType.Currency, DBNull.Value);
			db.AddInParameter(dbCommand, "@TotBayar", DbType.Currency, DBNull.Value);
			db.AddInParameter(dbCommand, "@KurangBayar", DbType.Currency, DBNull.Value);
			db.AddInParameter(dbCommand, "@PotPiut", DbType.Currency, DBNull.Value);
			db.AddInParameter(dbCommand, "@Pembayaran", DbType.AnsiString, DBNull.Value);
			db.AddInParameter(dbCommand, "@Keterangan", DbType.AnsiString, DBNull.Value);
			db.AddInParameter(dbCommand, "@BuktiPelunasan", DbType.AnsiString, DBNull.Value);
			db.AddInParameter(dbCommand, "@Status", DbType.AnsiString, DBNull.Value);

			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ","|");
			string[] keys = whereClause.ToLower().Split('|');
			
			foreach(string key in keys)
			{
				if(key.Trim().StartsWith("nobukti ") || key.Trim().StartsWith("nobukti="))
				{
					db.SetParameterValue(dbCommand, "@NoBukti", key.Trim().Remove(0,7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("noakun ") || key.Trim().StartsWith("noakun="))
				{
					db.SetParameterValue(dbCommand, "@NoAkun", key.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("idtransaksi ") || key.Trim().StartsWith("idtransaksi="))
				{
					db.SetParameterValue(dbCommand, "@IdTransaksi", key.Trim().Remove(0,11).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("agen ") || key.Trim().StartsWith("agen="))
				{
					db.SetParameterValue(dbCommand, "@Agen", key.Trim().Remove(0,4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("tgltransaksi ") || key.Trim().StartsWith("tgltransaksi="))
				{
					db.SetParameterValue(dbCommand, "@TglTransaksi", key.Trim().Remove(0,12).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("tglpelunasan ") || key.Trim().StartsWith("tglpelunasan="))
				{
					db.SetParameterValue(dbCommand, "@TglPelunasan", key.Trim().Remove(0,12).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("nominal ") || key.Trim().StartsWith("nominal="))
				{
					db.SetParameterValue(dbCommand, "@Nominal", key.Trim().Remove(0,7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("totbayar ") || key.Trim().StartsWith("totbayar="))
				{
					db.SetParameterValue(dbCommand, "@TotBayar", key.Trim().Remove(0,8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("kurangbayar ") || key.Trim().StartsWith("kurangbayar="))
				{
					db.SetParameterValue(dbCommand, "@KurangBayar", key.Trim().Remove(0,11).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("potpiut ") || key.Trim().StartsWith("potpiut="))
				{
					db.SetParameterValue(dbCommand, "@PotPiut", key.Trim().Remove(0,7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("pembayaran ") || key.Trim().StartsWith("pembayaran="))
				{
					db.SetParameterValue(dbCommand, "@Pembayaran", key.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("keterangan ") || key.Trim().StartsWith("keterangan="))
				{
					db.SetParameterValue(dbCommand, "@Keterangan", key.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("buktipelunasan ") || key.Trim().StartsWith("buktipelunasan="))
				{
					db.SetParameterValue(dbCommand, "@BuktiPelunasan", key.Trim().Remove(0,14).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(key.Trim().StartsWith("status ") || key.Trim().StartsWith("status="))
				{
					db.SetParameterValue(dbCommand, "@Status", key.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + key);	
			}
			
			IDataReader reader = null;
			TList<TbPiutang> rows = new TList<TbPiutang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{ 
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				TbPiutangProviderBaseCore.Fill(reader, rows, start, pageLength);
			
				if(reader.NextResult()) if( reader.Read() )count = reader.GetInt32(0);OnDataRequested(new CommandEventArgs(dbCommand, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}
			
			return rows;
		}
		
		
		/// <summary>
		/// 	The Find method retrieves a list of records (a filtered subset of the rowset) from the datasource.
		/// 	The when AND or OR clause is specified, it's used to filter the result set.
		/// 	This method wrap the 'TB_Piutang_Find_Dynamic' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of IFilterParameter objects, which is just a wrapper
		/// 	for database parameter objects.</param>
		/// <param name='orderBy'>A <c>string</c> specifying the sort criteria. E.g. "OrderByColumn1 [ASC|DESC], OrderByColumn2 [ASC|DESC]...</param>
		/// <param name="start">The index of the <c>TList&lt; /c&gt;</c>.</param>
		/// <param name="pageLength">The page content lenght.</param>
		/// <param name="count output">, total number of rows.</param>
		/// <returns>Returns a The <see cref="TList`!TbPiutang`1"/> class.</returns>
		public override TList<TbPiutang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filterParameters = null;
			if(parameters==null)
				filterParameters = new SqlFilterParameterCollection();
			else
				filterParameters = parameters.GetParameters();	
			
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "dbo.TB_Piutang_Find_Dynamic", typeof(TbPiutangColumn), filterParameters, orderBy, start, pageLength);
			
			for (int i=0; i < filterParameters.Count; i++)
			{
				SqlFilterParameter sqlFilterParameter = filterParameters[i];
				db.AddInParameter(dbCommand, sqlFilterParameter.Name, sqlFilterParameter.DbType, sqlFilterParameter.GetValue());
			}
			
			TList<TbPiutang> rows = new TList<TbPiutang>();	
			IDataReader reader = null;
			
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{ 
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				TbPiutangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				if(reader.NextResult()) if( reader.Read() )count = reader.GetInt32(0);OnDataRequested(new CommandEventArgs(dbCommand, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}
	
			return rows;
		}
		
		#endregion Find Methods
		
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TB_Piutang index.
		/// </summary>
		/// <param name="_noBukti"> A <c>string</c> instance.</param>
		/// <param name="start">The index of the <c>TList&lt; /c&gt;</c>.</param>
		/// <param name="pageLength">The page content lenght.</param>
		/// <param name="count output">, total number of rows.</param>
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbPiutang"/> class.</returns>
		public override TbPiutang GetByNoBukti(TransactionManager transactionManager, string _noBukti, int start, int pageLength, out int count)
		{
		   SqlDatabase db = new SqlDatabase(_connectionString);
		   DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "dbo.TB_Piutang_GetByNoBukti", this.UseStoredProcedure);
		   
		   db.AddInParameter(dbCommand, "@NoBukti", DbType.AnsiString, _noBukti);
		   IDataReader reader = null;
		   TList<TbPiutang> rows = new TList<TbPiutang>();
		   
		   try
		   {
			   OnDataRequesting(new CommandEventArgs(dbCommand, "GetByNoBukti", rows));
			   if(transactionManager != null)
			   {
				   reader = Utility.ExecuteReader(transactionManager, dbCommand);
			   }
			   else
			   { 
				   reader = Utility.ExecuteReader(db, dbCommand);
			   }
			   TbPiutangProviderBaseCore.Fill(reader, rows, start, pageLength);
			   count = -1;
			   if(reader.NextResult()) if( reader.Read() )count = reader.GetInt32(0);OnDataRequested(new CommandEventArgs(dbCommand, "GetByNoBukti", rows));
		   }
		   finally
		   {
			   if (reader != null) reader.Close();
			   
			   dbCommand = null;
		   }
			
		   if ( rows.Count == 1 )
		   {
			   return rows[ 0 ];
		   }
		   else if ( rows.Count == 0 )
		   {
			   return null;
		   }
		   else
		   {
			   throw new DataException("Cannot find the unique instance of the class."); 
		   }
		}
		#endregion
		
		
		#region BulkInsert
		/// <summary>
		/// Bulk Inserts a <see cref="TList`TbPiutang`1"/> class.
		/// </summary>
		/// <param name="entities">A <see cref="TList`TbPiutang`1"/></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPiutang> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTrans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTrans );			
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints ); 
			}
			
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TB_Piutang";
			DataTable dt = new DataTable();
			DataColumn dtCol;
			
			dtCol = dt.Columns.Add("NoBukti", typeof(System.String));
			dtCol.AllowDBNull = false;
			dtCol = dt.Columns.Add("NoAkun", typeof(System.String));
			dtCol.AllowDBNull = false;
			dtCol = dt.Columns.Add("IDTransaksi", typeof(System.String));
			dtCol.AllowDBNull = false;
			dtCol = dt.Columns.Add("Agen", typeof(System.String));
			dtCol.AllowDBNull = false;
			dtCol = dt.Columns.Add("TglTransaksi", typeof(System.DateTime));
			dtCol.AllowDBNull = true;
			dtCol = dt.Columns.Add("TglPelunasan", typeof(System.DateTime));
			dtCol.AllowDBNull = true;
			dtCol = dt.Columns.Add("Nominal", typeof(System.Decimal));
			dtCol.AllowDBNull = true;
			dtCol = dt.Columns.Add("TotBayar", typeof(System.Decimal));
			dtCol.AllowDBNull = true;
			dtCol = dt.Columns.Add("KurangBayar", typeof(System.Decimal));
			dtCol.AllowDBNull = true;
			dtCol = dt.Columns.Add("PotPiut", typeof(System.Decimal));
			dtCol.AllowDBNull = true;
			dtCol = dt.Columns.Add("Pembayaran", typeof(System.String));
			dtCol.AllowDBNull = true;
			dtCol = dt.Columns.Add("Keterangan", typeof(System.String));
			dtCol.AllowDBNull = true;
			dtCol = dt.Columns.Add("BuktiPelunasan", typeof(System.String));
			dtCol.AllowDBNull = true;
			dtCol = dt.Columns.Add("Status", typeof(System.String));
			dtCol.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("NoBukti", "NoBukti" );
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun" );
			bulkCopy.ColumnMappings.Add("IDTransaksi", "IDTransaksi" );
			bulkCopy.ColumnMappings.Add("Agen", "Agen" );
			bulkCopy.ColumnMappings.Add("TglTransaksi", "TglTransaksi" );
			bulkCopy.ColumnMappings.Add("TglPelunasan", "TglPelunasan" );
			bulkCopy.ColumnMappings.Add("Nominal", "Nominal" );
			bulkCopy.ColumnMappings.Add("TotBayar", "TotBayar" );
			bulkCopy.ColumnMappings.Add("KurangBayar", "KurangBayar" );
			bulkCopy.ColumnMappings.Add("PotPiut", "PotPiut" );
			bulkCopy.ColumnMappings.Add("Pembayaran", "Pembayaran" );
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan" );
			bulkCopy.ColumnMappings.Add("BuktiPelunasan", "BuktiPelunasan" );
			bulkCopy.ColumnMappings.Add("Status", "Status" );
			
			
			foreach(TbPiutang entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dr = dt.NewRow();
					
					dr["NoBukti"] = entity.NoBukti;
					dr["NoAkun"] = entity.NoAkun;
					dr["IDTransaksi"] = entity.IdTransaksi;
					dr["Agen"] = entity.Agen;
					dr["TglTransaksi"] = entity.TglTransaksi.HasValue ? (object)entity.TglTransaksi.Value : System.DBNull.Value;
					dr["TglPelunasan"] = entity.TglPelunasan.HasValue ? (object)entity.TglPelunasan.Value : System.DBNull.Value;
					dr["Nominal"] = entity.Nominal.HasValue ? (object)entity.Nominal.Value : System.DBNull.Value;
					dr["TotBayar"] = entity.TotBayar.HasValue ? (object)entity.TotBayar.Value : System.DBNull.Value;
					dr["KurangBayar"] = entity.KurangBayar.HasValue ? (object)entity.KurangBayar.Value : System.DBNull.Value;
					dr["PotPiut"] = entity.PotPiut.HasValue ? (object)entity.PotPiut.Value : System.DBNull.Value;
					dr["Pembayaran"] = entity.Pembayaran;
					dr["Keterangan"] = entity.Keterangan;
					dr["BuktiPelunasan"] = entity.BuktiPelunasan;
					dr["Status"] = entity.Status;
					dt.Rows.Add(dr);
				}
			}
			
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach(TbPiutang entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
				
		#endregion

		
		#region InsertUpdateDelete Methods
		
		///<summary>
		///	This method wrap the 'TB_Piutang_Insert' stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">A <see cref="TbPiutang"/> object.</param>
		///<returns>Returns a flag indicating if the entity was successfully inserted in the datasource.</returns>
		public override bool Insert(TransactionManager transactionManager, TbPiutang entity)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_Piutang_Insert", _useStoredProcedure);
			
			// NoBukti - VARCHAR
			database.AddInParameter(dbCommand, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			// NoAkun - VARCHAR
			database.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			// IdTransaksi - VARCHAR
			database.AddInParameter(dbCommand, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
			// Agen - VARCHAR
			database.AddInParameter(dbCommand, "@Agen", DbType.AnsiString, entity.Agen);
			// TglTransaksi - DATETIME (null = not enabled)
			database.AddInParameter(dbCommand, "@TglTransaksi", DbType.DateTime, entity.TglTransaksi != null ? (object) entity.TglTransaksi : System.DBNull.Value);
			// TglPelunasan - DATETIME (null = not enabled)
			database.AddInParameter(dbCommand, "@TglPelunasan", DbType.DateTime, entity.TglPelunasan != null ? (object) entity.TglPelunasan : System.DBNull.Value);
			// Nominal - MONEY (null = not enabled)
			database.AddInParameter(dbCommand, "@Nominal", DbType.Currency, entity.Nominal != null ? (object) entity.Nominal : System.DBNull.Value);
			// TotBayar - MONEY (null = not enabled)
			database.AddInParameter(dbCommand, "@TotBayar", DbType.Currency, entity.TotBayar != null ? (object) entity.TotBayar : System.DBNull.Value);
			// KurangBayar - MONEY (null = not enabled)
			database.AddInParameter(dbCommand, "@KurangBayar", DbType.Currency, entity.KurangBayar != null ? (object) entity.KurangBayar : System.DBNull.Value);
			// PotPiut - MONEY (null = not enabled)
			database.AddInParameter(dbCommand, "@PotPiut", DbType.Currency, entity.PotPiut != null ? (object) entity.PotPiut : System.DBNull.Value);
			// Pembayaran - VARCHAR (null = not enabled)
			database.AddInParameter(dbCommand, "@Pembayaran", DbType.AnsiString, entity.Pembayaran);
			// Keterangan - VARCHAR (null = not enabled)
			database.AddInParameter(dbCommand, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			// BuktiPelunasan - VARCHAR (null = not enabled)
			database.AddInParameter(dbCommand, "@BuktiPelunasan", DbType.AnsiString, entity.BuktiPelunasan);
			// Status - CHAR
			database.AddInParameter(dbCommand, "@Status", DbType.AnsiString, entity.Status);

			int results = 0;
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			if( transactionManager != null ) 
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{ 
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			entity.OriginalNoBukti = entity.NoBukti;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
			return (System.Convert.ToBoolean(results));
		}
		
		///<summary>
		///	This method wrap the 'TB_Piutang_Update' stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">A <see cref="TbPiutang"/> object.</param>
		///<returns>Returns a flag indicating if the entity was successfully updated in the datasource.</returns>
		public override bool Update(TransactionManager transactionManager, TbPiutang entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_Piutang_Update", _useStoredProcedure);
			
			// NoBukti - VARCHAR
			database.AddInParameter(dbCommand, "@NoBukti", DbType.AnsiString, entity.NoBukti);
			// OriginalNoBukti - VARCHAR
			database.AddInParameter(dbCommand, "@OriginalNoBukti", DbType.AnsiString, entity.OriginalNoBukti);
			// NoAkun - VARCHAR
			database.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			// IdTransaksi - VARCHAR
			database.AddInParameter(dbCommand, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
			// Agen - VARCHAR
			database.AddInParameter(dbCommand, "@Agen", DbType.AnsiString, entity.Agen);
			// TglTransaksi - DATETIME (null = not enabled)
			database.AddInParameter(dbCommand, "@TglTransaksi", DbType.DateTime, entity.TglTransaksi != null ? (object) entity.TglTransaksi : System.DBNull.Value);
			// TglPelunasan - DATETIME (null = not enabled)
			database.AddInParameter(dbCommand, "@TglPelunasan", DbType.DateTime, entity.TglPelunasan != null ? (object) entity.TglPelunasan : System.DBNull.Value);
			// Nominal - MONEY (null = not enabled)
			database.AddInParameter(dbCommand, "@Nominal", DbType.Currency, entity.Nominal != null ? (object) entity.Nominal : System.DBNull.Value);
			// TotBayar - MONEY (null = not enabled)
			database.AddInParameter(dbCommand, "@TotBayar", DbType.Currency, entity.TotBayar != null ? (object) entity.TotBayar : System.DBNull.Value);
			// KurangBayar - MONEY (null = not enabled)
			database.AddInParameter(dbCommand, "@KurangBayar", DbType.Currency, entity.KurangBayar != null ? (object) entity.KurangBayar : System.DBNull.Value);
			// PotPiut - MONEY (null = not enabled)
			database.AddInParameter(dbCommand, "@PotPiut", DbType.Currency, entity.PotPiut != null ? (object) entity.PotPiut : System.DBNull.Value);
			// Pembayaran - VARCHAR (null = not enabled)
			database.AddInParameter(dbCommand, "@Pembayaran", DbType.AnsiString, entity.Pembayaran);
			// Keterangan - VARCHAR (null = not enabled)
			database.AddInParameter(dbCommand, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			// BuktiPelunasan - VARCHAR (null = not enabled)
			database.AddInParameter(dbCommand, "@BuktiPelunasan", DbType.AnsiString, entity.BuktiPelunasan);
			// Status - CHAR
			database.AddInParameter(dbCommand, "@Status", DbType.AnsiString, entity.Status);

			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			if( transactionManager != null ) 
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{ 
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
	
			if (DataRepository.Provider.EnableEntityTracking)
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}

			entity.OriginalNoBukti = entity.NoBukti;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion		
		
		#region GetAll Methods
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count output">Number of total rows.</param>
		/// <returns>A <see cref="TList`TbPiutang`1"/> class.</returns>
		public override TList<TbPiutang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "dbo.TB_Piutang_Get_List", this.UseStoredProcedure);
			
			IDataReader reader = null;
			TList<TbPiutang> rows = new TList<TbPiutang>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{ 
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				TbPiutangProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if(reader.NextResult()) if( reader.Read() )count = reader.GetInt32(0);OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Get Paged Methods
		
		/// <summary>
		/// This method wrap the 'TB_Piutang_GetPaged' stored procedure.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name1 = 'value1' [AND|OR] Name2 [=|LIKE] 'value2').</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set and the direction of the sorting (ColumnName [ASC|DESC], ColumnName2 [ASC|DESC]).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return. Full=-1.</param>
		/// <param name="count output">Number of total rows.</param>
		/// <returns>A <see cref="TList`TbPiutang`1"/> class.</returns>
		public override TList<TbPiutang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "dbo.TB_Piutang_GetPaged", this.UseStoredProcedure);

			if (dbCommand.CommandType == System.Data.CommandType.Text && dbCommand.CommandText != null)
			{
				dbCommand.CommandText = dbCommand.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			db.AddInParameter(dbCommand, "@WhereClause", DbType.String, whereClause);
			db.AddInParameter(dbCommand, "@OrderBy", DbType.String, orderBy);
			db.AddInParameter(dbCommand, "@PageIndex", DbType.Int32, start);
			db.AddInParameter(dbCommand, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbPiutang> rows = new TList<TbPiutang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetPaged", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{ 
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				TbPiutangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if(reader.NextResult()) if( reader.Read() )count = reader.GetInt32(0);OnDataRequested(new CommandEventArgs(dbCommand, "GetPaged", rows));
			}	
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}
			
			return rows;
		}
		#endregion
	}
}
