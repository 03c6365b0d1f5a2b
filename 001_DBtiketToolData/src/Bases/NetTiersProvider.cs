#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.Configuration.Provider;

using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// The base class of every data provider of DBtiketTool. A concrete provider (such as the
	/// SqlNetTiersProvider) is named in the <c>netTiersService</c> configuration section, built by
	/// <see cref="DataRepository"/> and hands out one provider per table.
	/// </summary>
	public abstract class NetTiersProvider : ProviderBase
	{
		#region Private Variables
		/// <summary>
		/// Read from the <c>enableEntityTracking</c> setting; off unless configured.
		/// </summary>
		private bool _enableEntityTracking = false;
		/// <summary>
		/// Read from the <c>useEntityFactory</c> setting; on unless configured otherwise.
		/// </summary>
		private bool _useEntityFactory = true;
		/// <summary>
		/// Read from the <c>entityFactoryType</c> setting; null leaves entity creation to the
		/// entity manager's default.
		/// </summary>
		private Type _entityCreationalFactoryType = null;
		private LoadPolicy _currentLoadPolicy = LoadPolicy.PreserveChanges;
		#endregion
		
		#region Initialize
		/// <summary>
		/// Initializes the provider and reads the settings shared by every provider:
		/// <c>enableEntityTracking</c>, <c>useEntityFactory</c> and <c>entityFactoryType</c>.
		/// </summary>
		/// <param name="name">The friendly name of the provider.</param>
		/// <param name="config">The provider-specific attributes given in configuration.</param>
		public override void Initialize(string name, NameValueCollection config)
		{
			base.Initialize(name, config);
			
			if (config == null)
				return;
			
			// Each setting is removed once read, like the settings the concrete provider reads.
			if (!string.IsNullOrEmpty(config["enableEntityTracking"]))
				_enableEntityTracking = Convert.ToBoolean(config["enableEntityTracking"]);
			config.Remove("enableEntityTracking");
			
			if (!string.IsNullOrEmpty(config["useEntityFactory"]))
				_useEntityFactory = Convert.ToBoolean(config["useEntityFactory"]);
			config.Remove("useEntityFactory");
			
			if (!string.IsNullOrEmpty(config["entityFactoryType"]))
			{
				// A type name that does not load is a configuration error, not a silent fallback.
				_entityCreationalFactoryType = Type.GetType(config["entityFactoryType"], true);
			}
			config.Remove("entityFactoryType");
		}
		#endregion
		
		#region Settings
		/// <summary>
		/// Gets or sets a value indicating whether loaded entities are tracked by the
		/// <see cref="EntityManager"/>, so that one row maps to one instance.
		/// </summary>
		public virtual bool EnableEntityTracking
		{
			get { return _enableEntityTracking; }
			set { _enableEntityTracking = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether loaded entities are created through the
		/// <see cref="EntityManager"/> (with a tracking key) instead of plain construction.
		/// </summary>
		public virtual bool UseEntityFactory
		{
			get { return _useEntityFactory; }
			set { _useEntityFactory = value; }
		}
		
		/// <summary>
		/// Gets or sets the type of the <see cref="IEntityFactory"/> used to create entities.
		/// </summary>
		public virtual Type EntityCreationalFactoryType
		{
			get { return _entityCreationalFactoryType; }
			set { _entityCreationalFactoryType = value; }
		}
		
		/// <summary>
		/// Gets or sets how a tracked entity that is loaded again is treated: its local changes
		/// are kept (<see cref="LoadPolicy.PreserveChanges"/>) or overwritten
		/// (<see cref="LoadPolicy.DiscardChanges"/>).
		/// </summary>
		public virtual LoadPolicy CurrentLoadPolicy
		{
			get { return _currentLoadPolicy; }
			set { _currentLoadPolicy = value; }
		}
		#endregion
		
		#region Transactions
		/// <summary>
		/// Creates a new <see cref="TransactionManager"/> for this provider's data store.
		/// </summary>
		/// <returns>A <see cref="TransactionManager"/> object.</returns>
		public abstract TransactionManager CreateTransaction();
		
		/// <summary>
		/// Gets a value indicating whether this provider supports transactions.
		/// </summary>
		public abstract bool IsTransactionSupported { get; }
		#endregion
		
		#region Providers
		/// <summary>
		/// Gets the provider of the 'Piutang' table.
		/// </summary>
		public abstract PiutangProviderBase PiutangProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbJualTiketPesawat' table.
		/// </summary>
		public abstract TbJualTiketPesawatProviderBase TbJualTiketPesawatProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbJualTiketPesawatDetil' table.
		/// </summary>
		public abstract TbJualTiketPesawatDetilProviderBase TbJualTiketPesawatDetilProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbJualTiketTravel' table.
		/// </summary>
		public abstract TbJualTiketTravelProviderBase TbJualTiketTravelProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbKa' table.
		/// </summary>
		public abstract TbKaProviderBase TbKaProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbHargaTiketKa' table.
		/// </summary>
		public abstract TbHargaTiketKaProviderBase TbHargaTiketKaProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbJualTiketKapalDetil' table.
		/// </summary>
		public abstract TbJualTiketKapalDetilProviderBase TbJualTiketKapalDetilProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbJualTiketKa' table.
		/// </summary>
		public abstract TbJualTiketKaProviderBase TbJualTiketKaProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbJualTiketKaDetil' table.
		/// </summary>
		public abstract TbJualTiketKaDetilProviderBase TbJualTiketKaDetilProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbHargaTiketPesawat' table.
		/// </summary>
		public abstract TbHargaTiketPesawatProviderBase TbHargaTiketPesawatProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbidGenerator' table.
		/// </summary>
		public abstract TbidGeneratorProviderBase TbidGeneratorProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbJualCargo' table.
		/// </summary>
		public abstract TbJualCargoProviderBase TbJualCargoProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbjualPaket' table.
		/// </summary>
		public abstract TbjualPaketProviderBase TbjualPaketProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbJualTiketBis' table.
		/// </summary>
		public abstract TbJualTiketBisProviderBase TbJualTiketBisProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbKapal' table.
		/// </summary>
		public abstract TbKapalProviderBase TbKapalProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'Tbtransaksiharian2' table.
		/// </summary>
		public abstract Tbtransaksiharian2ProviderBase Tbtransaksiharian2Provider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbKota' table.
		/// </summary>
		public abstract TbKotaProviderBase TbKotaProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'Tbtransaksilain' table.
		/// </summary>
		public abstract TbtransaksilainProviderBase TbtransaksilainProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbRelasiBisnis' table.
		/// </summary>
		public abstract TbRelasiBisnisProviderBase TbRelasiBisnisProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'Transaksiagen' table.
		/// </summary>
		public abstract TransaksiagenProviderBase TransaksiagenProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbTravel' table.
		/// </summary>
		public abstract TbTravelProviderBase TbTravelProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbPesawat' table.
		/// </summary>
		public abstract TbPesawatProviderBase TbPesawatProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbHargaTiketKapal' table.
		/// </summary>
		public abstract TbHargaTiketKapalProviderBase TbHargaTiketKapalProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbPelunasanPiut' table.
		/// </summary>
		public abstract TbPelunasanPiutProviderBase TbPelunasanPiutProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'PeriodePenggajian' table.
		/// </summary>
		public abstract PeriodePenggajianProviderBase PeriodePenggajianProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbPelunasanHutang' table.
		/// </summary>
		public abstract TbPelunasanHutangProviderBase TbPelunasanHutangProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'User' table.
		/// </summary>
		public abstract UserProviderBase UserProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'Log' table.
		/// </summary>
		public abstract LogProviderBase LogProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbJualTiketKapal' table.
		/// </summary>
		public abstract TbJualTiketKapalProviderBase TbJualTiketKapalProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'UserManager' table.
		/// </summary>
		public abstract UserManagerProviderBase UserManagerProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbHargaTiketBis' table.
		/// </summary>
		public abstract TbHargaTiketBisProviderBase TbHargaTiketBisProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbPaket' table.
		/// </summary>
		public abstract TbPaketProviderBase TbPaketProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkModal' table.
		/// </summary>
		public abstract TbAkModalProviderBase TbAkModalProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbCargo' table.
		/// </summary>
		public abstract TbCargoProviderBase TbCargoProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkPendapatan' table.
		/// </summary>
		public abstract TbAkPendapatanProviderBase TbAkPendapatanProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkKatCoa' table.
		/// </summary>
		public abstract TbAkKatCoaProviderBase TbAkKatCoaProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkPosting' table.
		/// </summary>
		public abstract TbAkPostingProviderBase TbAkPostingProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkPendapatanLain' table.
		/// </summary>
		public abstract TbAkPendapatanLainProviderBase TbAkPendapatanLainProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkHutang' table.
		/// </summary>
		public abstract TbAkHutangProviderBase TbAkHutangProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkPostBukuBesar' table.
		/// </summary>
		public abstract TbAkPostBukuBesarProviderBase TbAkPostBukuBesarProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'ProfilPerusahaan' table.
		/// </summary>
		public abstract ProfilPerusahaanProviderBase ProfilPerusahaanProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkHpp' table.
		/// </summary>
		public abstract TbAkHppProviderBase TbAkHppProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TandaTangan' table.
		/// </summary>
		public abstract TandaTanganProviderBase TandaTanganProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'Piutangdetil' table.
		/// </summary>
		public abstract PiutangdetilProviderBase PiutangdetilProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkAktivaLancar' table.
		/// </summary>
		public abstract TbAkAktivaLancarProviderBase TbAkAktivaLancarProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkCoa' table.
		/// </summary>
		public abstract TbAkCoaProviderBase TbAkCoaProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkPostLabaRugi' table.
		/// </summary>
		public abstract TbAkPostLabaRugiProviderBase TbAkPostLabaRugiProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkDetailTransaksi' table.
		/// </summary>
		public abstract TbAkDetailTransaksiProviderBase TbAkDetailTransaksiProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbLabaRugi' table.
		/// </summary>
		public abstract TbLabaRugiProviderBase TbLabaRugiProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkPostLabarugiNeraca' table.
		/// </summary>
		public abstract TbAkPostLabarugiNeracaProviderBase TbAkPostLabarugiNeracaProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbPiutang' table.
		/// </summary>
		public abstract TbPiutangProviderBase TbPiutangProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbHutang' table.
		/// </summary>
		public abstract TbHutangProviderBase TbHutangProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbCabang' table.
		/// </summary>
		public abstract TbCabangProviderBase TbCabangProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAgen' table.
		/// </summary>
		public abstract TbAgenProviderBase TbAgenProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkTransaksi' table.
		/// </summary>
		public abstract TbAkTransaksiProviderBase TbAkTransaksiProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbBis' table.
		/// </summary>
		public abstract TbBisProviderBase TbBisProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkPostNrcLajur' table.
		/// </summary>
		public abstract TbAkPostNrcLajurProviderBase TbAkPostNrcLajurProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkSubKatCoa' table.
		/// </summary>
		public abstract TbAkSubKatCoaProviderBase TbAkSubKatCoaProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkPostSaldoAwalBukuBesar' table.
		/// </summary>
		public abstract TbAkPostSaldoAwalBukuBesarProviderBase TbAkPostSaldoAwalBukuBesarProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkPostNeraca' table.
		/// </summary>
		public abstract TbAkPostNeracaProviderBase TbAkPostNeracaProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkStatus' table.
		/// </summary>
		public abstract TbAkStatusProviderBase TbAkStatusProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkSaldoAwal' table.
		/// </summary>
		public abstract TbAkSaldoAwalProviderBase TbAkSaldoAwalProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'Transaksiagendetil' table.
		/// </summary>
		public abstract TransaksiagendetilProviderBase TransaksiagendetilProvider { get; }
		
		/// <summary>
		/// Gets the provider of the 'TbAkSaldoNormal' table.
		/// </summary>
		public abstract TbAkSaldoNormalProviderBase TbAkSaldoNormalProvider { get; }
		
		#endregion
		
		#region Execute Methods
		
		#region ExecuteNonQuery
		/// <summary>
		/// Executes the stored procedure with the given parameter values; returns the number of rows affected.
		/// </summary>
		public abstract int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues);
		
		/// <summary>
		/// Executes the stored procedure on the manager's transaction; returns the number of rows affected.
		/// </summary>
		public abstract int ExecuteNonQuery(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		
		/// <summary>
		/// Executes the command.
		/// </summary>
		public abstract void ExecuteNonQuery(DbCommand commandWrapper);
		
		/// <summary>
		/// Executes the command on the manager's transaction.
		/// </summary>
		public abstract void ExecuteNonQuery(TransactionManager transactionManager, DbCommand commandWrapper);
		
		/// <summary>
		/// Executes the command text; returns the number of rows affected.
		/// </summary>
		public abstract int ExecuteNonQuery(CommandType commandType, string commandText);
		
		/// <summary>
		/// Executes the command text on the manager's transaction; returns the number of rows affected.
		/// </summary>
		public abstract int ExecuteNonQuery(TransactionManager transactionManager, CommandType commandType, string commandText);
		#endregion
		
		#region ExecuteReader
		/// <summary>
		/// Executes the stored procedure and returns a reader over its results.
		/// </summary>
		public abstract IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues);
		
		/// <summary>
		/// Executes the stored procedure on the manager's transaction and returns a reader.
		/// </summary>
		public abstract IDataReader ExecuteReader(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		
		/// <summary>
		/// Executes the command and returns a reader over its results.
		/// </summary>
		public abstract IDataReader ExecuteReader(DbCommand commandWrapper);
		
		/// <summary>
		/// Executes the command on the manager's transaction and returns a reader.
		/// </summary>
		public abstract IDataReader ExecuteReader(TransactionManager transactionManager, DbCommand commandWrapper);
		
		/// <summary>
		/// Executes the command text and returns a reader over its results.
		/// </summary>
		public abstract IDataReader ExecuteReader(CommandType commandType, string commandText);
		
		/// <summary>
		/// Executes the command text on the manager's transaction and returns a reader.
		/// </summary>
		public abstract IDataReader ExecuteReader(TransactionManager transactionManager, CommandType commandType, string commandText);
		#endregion
		
		#region ExecuteDataSet
		/// <summary>
		/// Executes the stored procedure and returns its results as a <see cref="DataSet"/>.
		/// </summary>
		public abstract DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues);
		
		/// <summary>
		/// Executes the stored procedure on the manager's transaction and returns its results as a <see cref="DataSet"/>.
		/// </summary>
		public abstract DataSet ExecuteDataSet(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		
		/// <summary>
		/// Executes the command and returns its results as a <see cref="DataSet"/>.
		/// </summary>
		public abstract DataSet ExecuteDataSet(DbCommand commandWrapper);
		
		/// <summary>
		/// Executes the command on the manager's transaction and returns its results as a <see cref="DataSet"/>.
		/// </summary>
		public abstract DataSet ExecuteDataSet(TransactionManager transactionManager, DbCommand commandWrapper);
		
		/// <summary>
		/// Executes the command text and returns its results as a <see cref="DataSet"/>.
		/// </summary>
		public abstract DataSet ExecuteDataSet(CommandType commandType, string commandText);
		
		/// <summary>
		/// Executes the command text on the manager's transaction and returns its results as a <see cref="DataSet"/>.
		/// </summary>
		public abstract DataSet ExecuteDataSet(TransactionManager transactionManager, CommandType commandType, string commandText);
		#endregion
		
		#region ExecuteScalar
		/// <summary>
		/// Executes the stored procedure and returns the first column of the first row.
		/// </summary>
		public abstract object ExecuteScalar(string storedProcedureName, params object[] parameterValues);
		
		/// <summary>
		/// Executes the stored procedure on the manager's transaction and returns the first column of the first row.
		/// </summary>
		public abstract object ExecuteScalar(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		
		/// <summary>
		/// Executes the command and returns the first column of the first row.
		/// </summary>
		public abstract object ExecuteScalar(DbCommand commandWrapper);
		
		/// <summary>
		/// Executes the command on the manager's transaction and returns the first column of the first row.
		/// </summary>
		public abstract object ExecuteScalar(TransactionManager transactionManager, DbCommand commandWrapper);
		
		/// <summary>
		/// Executes the command text and returns the first column of the first row.
		/// </summary>
		public abstract object ExecuteScalar(CommandType commandType, string commandText);
		
		/// <summary>
		/// Executes the command text on the manager's transaction and returns the first column of the first row.
		/// </summary>
		public abstract object ExecuteScalar(TransactionManager transactionManager, CommandType commandType, string commandText);
		#endregion
		
		#endregion
	} // end class
} // end namespace
