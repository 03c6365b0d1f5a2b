using System;
using System.Data;
using System.Data.Common;
using System.Xml.Xsl;
using System.Configuration.Provider;
using System.Collections.Specialized;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// Represents the mapping from the entity layer to SQL Server
	/// </summary>
	public sealed class SqlNetTiersProvider : NetTiersProvider
	{
		#region Variable Declaration
		/// <summary>
		/// Set by Initialize to "/" when the applicationName setting is missing or empty, so after
		/// a successful Initialize it is never null.
		/// </summary>
		private string _applicationName = null;
		private string _connectionString = null;
		/// <summary>
		/// Passed to every gateway when the gateway is built. Changing it later through
		/// UseStoredProcedure does not reach gateways that already exist.
		/// </summary>
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
		/// <summary>
		/// Each inner field stays null until its property is first read. After that it holds the
		/// single gateway instance for this provider.
		/// </summary>
		SqlPiutangProvider innerSqlPiutangProvider;
		SqlTbJualTiketPesawatProvider innerSqlTbJualTiketPesawatProvider;
		SqlTbJualTiketPesawatDetilProvider innerSqlTbJualTiketPesawatDetilProvider;
		SqlTbJualTiketTravelProvider innerSqlTbJualTiketTravelProvider;
		SqlTbKaProvider innerSqlTbKaProvider;
		SqlTbHargaTiketKaProvider innerSqlTbHargaTiketKaProvider;
		SqlTbJualTiketKapalDetilProvider innerSqlTbJualTiketKapalDetilProvider;
		SqlTbJualTiketKaProvider innerSqlTbJualTiketKaProvider;
		SqlTbJualTiketKaDetilProvider innerSqlTbJualTiketKaDetilProvider;
		SqlTbHargaTiketPesawatProvider innerSqlTbHargaTiketPesawatProvider;
		SqlTbidGeneratorProvider innerSqlTbidGeneratorProvider;
		SqlTbJualCargoProvider innerSqlTbJualCargoProvider;
		SqlTbjualPaketProvider innerSqlTbjualPaketProvider;
		SqlTbJualTiketBisProvider innerSqlTbJualTiketBisProvider;
		SqlTbKapalProvider innerSqlTbKapalProvider;
		SqlTbtransaksiharian2Provider innerSqlTbtransaksiharian2Provider;
		SqlTbKotaProvider innerSqlTbKotaProvider;
		SqlTbtransaksilainProvider innerSqlTbtransaksilainProvider;
		SqlTbRelasiBisnisProvider innerSqlTbRelasiBisnisProvider;
		SqlTransaksiagenProvider innerSqlTransaksiagenProvider;
		SqlTbTravelProvider innerSqlTbTravelProvider;
		SqlTbPesawatProvider innerSqlTbPesawatProvider;
		SqlTbHargaTiketKapalProvider innerSqlTbHargaTiketKapalProvider;
		SqlTbPelunasanPiutProvider innerSqlTbPelunasanPiutProvider;
		SqlPeriodePenggajianProvider innerSqlPeriodePenggajianProvider;
		SqlTbPelunasanHutangProvider innerSqlTbPelunasanHutangProvider;
		SqlUserProvider innerSqlUserProvider;
		SqlLogProvider innerSqlLogProvider;
		SqlTbJualTiketKapalProvider innerSqlTbJualTiketKapalProvider;
		SqlUserManagerProvider innerSqlUserManagerProvider;
		SqlTbHargaTiketBisProvider innerSqlTbHargaTiketBisProvider;
		SqlTbPaketProvider innerSqlTbPaketProvider;
		SqlTbAkModalProvider innerSqlTbAkModalProvider;
		SqlTbCargoProvider innerSqlTbCargoProvider;
		SqlTbAkPendapatanProvider innerSqlTbAkPendapatanProvider;
		SqlTbAkKatCoaProvider innerSqlTbAkKatCoaProvider;
		SqlTbAkPostingProvider innerSqlTbAkPostingProvider;
		SqlTbAkPendapatanLainProvider innerSqlTbAkPendapatanLainProvider;
		SqlTbAkHutangProvider innerSqlTbAkHutangProvider;
		SqlTbAkPostBukuBesarProvider innerSqlTbAkPostBukuBesarProvider;
		SqlProfilPerusahaanProvider innerSqlProfilPerusahaanProvider;
		SqlTbAkHppProvider innerSqlTbAkHppProvider;
		SqlTandaTanganProvider innerSqlTandaTanganProvider;
		SqlPiutangdetilProvider innerSqlPiutangdetilProvider;
		SqlTbAkAktivaLancarProvider innerSqlTbAkAktivaLancarProvider;
		SqlTbAkCoaProvider innerSqlTbAkCoaProvider;
		SqlTbAkPostLabaRugiProvider innerSqlTbAkPostLabaRugiProvider;
		SqlTbAkDetailTransaksiProvider innerSqlTbAkDetailTransaksiProvider;
		SqlTbLabaRugiProvider innerSqlTbLabaRugiProvider;
		SqlTbAkPostLabarugiNeracaProvider innerSqlTbAkPostLabarugiNeracaProvider;
		SqlTbPiutangProvider innerSqlTbPiutangProvider;
		SqlTbHutangProvider innerSqlTbHutangProvider;
		SqlTbCabangProvider innerSqlTbCabangProvider;
		SqlTbAgenProvider innerSqlTbAgenProvider;
		SqlTbAkTransaksiProvider innerSqlTbAkTransaksiProvider;
		SqlTbBisProvider innerSqlTbBisProvider;
		SqlTbAkPostNrcLajurProvider innerSqlTbAkPostNrcLajurProvider;
		SqlTbAkSubKatCoaProvider innerSqlTbAkSubKatCoaProvider;
		SqlTbAkPostSaldoAwalBukuBesarProvider innerSqlTbAkPostSaldoAwalBukuBesarProvider;
		SqlTbAkPostNeracaProvider innerSqlTbAkPostNeracaProvider;
		SqlTbAkStatusProvider innerSqlTbAkStatusProvider;
		SqlTbAkSaldoAwalProvider innerSqlTbAkSaldoAwalProvider;
		SqlTransaksiagendetilProvider innerSqlTransaksiagendetilProvider;
		SqlTbAkSaldoNormalProvider innerSqlTbAkSaldoNormalProvider;
		/// <summary>
		/// This lock is static, so it is shared by every provider instance and every gateway
		/// property. Building any one gateway blocks the first-time build of all the others, in
		/// every instance.
		/// </summary>
		private static object syncRoot = new object();
		#endregion
	
		///<summary>
		/// Creates a new <see cref="SqlNetTiersProvider"/> instance.
		///</summary>	
		public SqlNetTiersProvider(){}
		
		///<summary>
		/// Initializes the provider.
		///</summary>	
		///<param name="name">The friendly name of the provider.</param>
		///<param name="config">A collection of the name/value pairs representing the provider-specific attributes specified in the configuration for this provider.</param>	
		///<exception cref="System.ArgumentNullException">The configuration collection is null.</exception>
		///<exception cref="System.InvalidOperationException">An attempt is made to call <see cref="Initialize"/> on a provider after the provider has already been initialized.</exception>
		///<exception cref="System.Configuration.Provider.ProviderException">Empty or missing useStoredProcedure value</exception>	
		///<exception cref="System.Configuration.Provider.ProviderException">Missing connectionStringName value</exception>
		///<exception cref="System.Configuration.Provider.ProviderException">Missing connection string</exception>
		///<exception cref="System.Configuration.Provider.ProviderException">Empty or missing providerInvariantName value</exception>
		public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
		{
			// Checked before anything else, because every later step reads from and removes
			// entries in this collection.
			if (config == null)
			{
				throw new ArgumentNullException("config");
			}

			//Assign the provider an explicit name if it hasn't already been set
			if (string.IsNullOrEmpty(name))
			{
				// The name must be set before base.Initialize runs, because the base provider
				// rejects a null or empty name.
				name = "SqlNetTiersProvider";
			}
			//Add a default "description" attribute to config if the attribute doesn‘t exist or is empty
			if (string.IsNullOrEmpty(config["description"]))
			{
				// NameValueCollection.Add appends to an existing key instead of replacing it.
				// Removing the key first makes an empty "description" end up as the single default
				// value rather than a comma-joined pair.
				config.Remove("description");
				config.Add("description","NetTiers Sql provider");
			}
			//Call the base class‘s Initialize method
			base.Initialize(name, config);
			
			//Initialize _applicationName
			_applicationName = config["applicationName"];
			// An empty or missing applicationName falls back to "/". The key is then removed, so a
			// later reader of config never sees it.
			if(string.IsNullOrEmpty(_applicationName))
				_applicationName = "/";
			config.Remove("applicationName");
			
			
			#region "UseStoredProcedure"
			
			// The key must be present and non-empty. Convert.ToBoolean accepts only "True" or
			// "False" (case-insensitive, surrounding white space allowed). Any other text, such as
			// "1" or "yes", throws FormatException, not ProviderException.
			string lp_useStoredProcedure = config["useStoredProcedure"];
			
			if(string.IsNullOrEmpty(lp_useStoredProcedure))
				throw new ProviderException("Empty or missing useStoredProcedure");
			
			// This reads the same key again rather than the local copy. The value is the same,
			// because the key is only removed on the next line.
			_useStoredProcedure = Convert.ToBoolean(config["useStoredProcedure"]);
			config.Remove("useStoredProcedure");
			#endregion
			
			#region "Connection String"
			// An inline connectionString takes precedence. When it is non-empty,
			// connectionStringName is ignored and never validated.
			_connectionString = config["connectionString"];
			config.Remove("connectionString");
			
			// connectionStringName is removed even when the inline string wins, so neither key is
			// left in config once this block ends.
			string connect = config["connectionStringName"];
			config.Remove("connectionStringName");
						
			//Initialize _connectionString
			if (string.IsNullOrEmpty(_connectionString))
			{
				// The name is required only when no inline string was given. The two throws below
				// separate "no name configured" from "name configured but no such entry".
				if (string.IsNullOrEmpty(connect))
					throw new ProviderException("Empty or missing connectionStringName");
				
				// This looks the name up once for the null check and again for the value. A
				// non-null entry whose ConnectionString is empty gets through here and is caught
				// by the check after the if-block.
				if (DataRepository.ConnectionStrings[connect] == null)
					throw new ProviderException ("Missing connection string");
				
				// From this point the provider keeps only the string, not the entry. Later edits
				// to the named entry do not affect this instance.
				_connectionString = DataRepository.ConnectionStrings[connect].ConnectionString;
			}
		
			//If we STILL don‘t have a connection string, throw an exception
			if (string.IsNullOrEmpty(_connectionString))
				throw new ProviderException("Empty connection string");
				
			#endregion
		
			#region "providerInvariantName"
			
			// This is required, but it is only checked for being non-empty here. It is passed
			// through unchanged to every gateway constructor.
			_providerInvariantName = config["providerInvariantName"];
			if(string.IsNullOrEmpty(_providerInvariantName))
				throw new ProviderException("Empty or missing providerInvariantName");
				
			// Removed only after a successful read. When the value is empty the throw above leaves
			// the key in config.
			config.Remove("providerInvariantName");
			#endregion
			
					
			
		}
		
		///<summary>
		/// Begins a transaction with the datastore based on this provider instance configuration.
		///</summary>		
		///<returns>A <see cref="TransactionManager"/> object.</returns>
		public override TransactionManager CreateTransaction()
		{
			// Each call returns a new TransactionManager built from the current connection string.
			// Callers own it and must commit or roll it back themselves; nothing here tracks or
			// reuses it.
			return new TransactionManager(_connectionString);
		}
		
		///<summary>
		/// Current UseStoredProcedure property value
		///</summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			// Only gateways created after this assignment see the new value. Gateways built
			// earlier keep the flag they were constructed with.
			set {_useStoredProcedure = value; }
		}

		///<summary>
		/// Gets or Sets the Database ConnectionString
		///</summary>
		///<value>The ConnectionString to connect to your datasource</value>
			
		public string ConnectionString
		{
			get {return _connectionString; }
			// Only gateways built after this assignment, and the Execute helpers (which read the
			// field on every call), use the new string. Gateways that already exist keep the
			// string they were constructed with.
			set {_connectionString = value; }
		}
		
		///<summary>
		/// Gets or sets the provider invariant name which will be used.
		///</summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			// As with ConnectionString, gateways that already exist keep the invariant name they
			// were given at construction.
			set {_providerInvariantName = value; }
		}

		/// <summary>
		/// Gets a value indicating if this NetTiersProvider support transaction.
		/// </summary>
		/// <value>The is transaction supported.</value> 
		/// <seealso cref="TransactionManager"/>
		public override bool IsTransactionSupported
		{
			// Always true for this provider, because CreateTransaction always returns a usable
			// TransactionManager.
			get { return true; }
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlPiutangProvider'.
		/// </summary>
		public override PiutangProviderBase PiutangProvider
		{
			get
			{
				// The first null check skips the lock once the gateway exists. The second check
				// inside the lock makes sure that two threads racing on first access still assign
				// only one instance.
				if(innerSqlPiutangProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPiutangProvider == null)
							this.innerSqlPiutangProvider = new SqlPiutangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlPiutangProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlPiutangProvider'.
		/// </summary>
		public SqlPiutangProvider SqlPiutangProvider
		{
			// Goes through the base-typed property, so it shares the same lazily built instance.
			// The as-cast cannot yield null here, because the field is always assigned a
			// SqlPiutangProvider.
			get { return PiutangProvider as SqlPiutangProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketPesawatProvider'.
		/// </summary>
		public override TbJualTiketPesawatProviderBase TbJualTiketPesawatProvider
		{
			get
			{
				// Same pattern as PiutangProvider: a lock-free read once the gateway is built, and
				// a second check under the shared lock before the gateway is created.
				if(innerSqlTbJualTiketPesawatProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbJualTiketPesawatProvider == null)
							this.innerSqlTbJualTiketPesawatProvider = new SqlTbJualTiketPesawatProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbJualTiketPesawatProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketPesawatProvider'.
		/// </summary>
		public SqlTbJualTiketPesawatProvider SqlTbJualTiketPesawatProvider
		{
			// Returns the same instance as TbJualTiketPesawatProvider, typed as the SQL gateway.
			get { return TbJualTiketPesawatProvider as SqlTbJualTiketPesawatProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketPesawatDetilProvider'.
		/// </summary>
		public override TbJualTiketPesawatDetilProviderBase TbJualTiketPesawatDetilProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbJualTiketPesawatDetilProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbJualTiketPesawatDetilProvider == null)
							this.innerSqlTbJualTiketPesawatDetilProvider = new SqlTbJualTiketPesawatDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbJualTiketPesawatDetilProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketPesawatDetilProvider'.
		/// </summary>
		public SqlTbJualTiketPesawatDetilProvider SqlTbJualTiketPesawatDetilProvider
		{
			get { return TbJualTiketPesawatDetilProvider as SqlTbJualTiketPesawatDetilProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketTravelProvider'.
		/// </summary>
		public override TbJualTiketTravelProviderBase TbJualTiketTravelProvider
		{
			get
			{
				// Built on first access. Later changes to the settings do not reach it.
				if(innerSqlTbJualTiketTravelProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbJualTiketTravelProvider == null)
							this.innerSqlTbJualTiketTravelProvider = new SqlTbJualTiketTravelProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbJualTiketTravelProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketTravelProvider'.
		/// </summary>
		public SqlTbJualTiketTravelProvider SqlTbJualTiketTravelProvider
		{
			get { return TbJualTiketTravelProvider as SqlTbJualTiketTravelProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbKaProvider'.
		/// </summary>
		public override TbKaProviderBase TbKaProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbKaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbKaProvider == null)
							this.innerSqlTbKaProvider = new SqlTbKaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbKaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbKaProvider'.
		/// </summary>
		public SqlTbKaProvider SqlTbKaProvider
		{
			get { return TbKaProvider as SqlTbKaProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbHargaTiketKaProvider'.
		/// </summary>
		public override TbHargaTiketKaProviderBase TbHargaTiketKaProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbHargaTiketKaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbHargaTiketKaProvider == null)
							this.innerSqlTbHargaTiketKaProvider = new SqlTbHargaTiketKaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbHargaTiketKaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbHargaTiketKaProvider'.
		/// </summary>
		public SqlTbHargaTiketKaProvider SqlTbHargaTiketKaProvider
		{
			get { return TbHargaTiketKaProvider as SqlTbHargaTiketKaProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketKapalDetilProvider'.
		/// </summary>
		public override TbJualTiketKapalDetilProviderBase TbJualTiketKapalDetilProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbJualTiketKapalDetilProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbJualTiketKapalDetilProvider == null)
							this.innerSqlTbJualTiketKapalDetilProvider = new SqlTbJualTiketKapalDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbJualTiketKapalDetilProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketKapalDetilProvider'.
		/// </summary>
		public SqlTbJualTiketKapalDetilProvider SqlTbJualTiketKapalDetilProvider
		{
			get { return TbJualTiketKapalDetilProvider as SqlTbJualTiketKapalDetilProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketKaProvider'.
		/// </summary>
		public override TbJualTiketKaProviderBase TbJualTiketKaProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbJualTiketKaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbJualTiketKaProvider == null)
							this.innerSqlTbJualTiketKaProvider = new SqlTbJualTiketKaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbJualTiketKaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketKaProvider'.
		/// </summary>
		public SqlTbJualTiketKaProvider SqlTbJualTiketKaProvider
		{
			get { return TbJualTiketKaProvider as SqlTbJualTiketKaProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketKaDetilProvider'.
		/// </summary>
		public override TbJualTiketKaDetilProviderBase TbJualTiketKaDetilProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbJualTiketKaDetilProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbJualTiketKaDetilProvider == null)
							this.innerSqlTbJualTiketKaDetilProvider = new SqlTbJualTiketKaDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbJualTiketKaDetilProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketKaDetilProvider'.
		/// </summary>
		public SqlTbJualTiketKaDetilProvider SqlTbJualTiketKaDetilProvider
		{
			get { return TbJualTiketKaDetilProvider as SqlTbJualTiketKaDetilProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbHargaTiketPesawatProvider'.
		/// </summary>
		public override TbHargaTiketPesawatProviderBase TbHargaTiketPesawatProvider
		{
			get
			{
				// Built on first access. Later changes to the settings do not reach it.
				if(innerSqlTbHargaTiketPesawatProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbHargaTiketPesawatProvider == null)
							this.innerSqlTbHargaTiketPesawatProvider = new SqlTbHargaTiketPesawatProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbHargaTiketPesawatProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbHargaTiketPesawatProvider'.
		/// </summary>
		public SqlTbHargaTiketPesawatProvider SqlTbHargaTiketPesawatProvider
		{
			get { return TbHargaTiketPesawatProvider as SqlTbHargaTiketPesawatProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbidGeneratorProvider'.
		/// </summary>
		public override TbidGeneratorProviderBase TbidGeneratorProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock. Every caller then
				// gets this same generator gateway.
				if(innerSqlTbidGeneratorProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbidGeneratorProvider == null)
							this.innerSqlTbidGeneratorProvider = new SqlTbidGeneratorProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbidGeneratorProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbidGeneratorProvider'.
		/// </summary>
		public SqlTbidGeneratorProvider SqlTbidGeneratorProvider
		{
			get { return TbidGeneratorProvider as SqlTbidGeneratorProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbJualCargoProvider'.
		/// </summary>
		public override TbJualCargoProviderBase TbJualCargoProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbJualCargoProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbJualCargoProvider == null)
							this.innerSqlTbJualCargoProvider = new SqlTbJualCargoProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbJualCargoProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbJualCargoProvider'.
		/// </summary>
		public SqlTbJualCargoProvider SqlTbJualCargoProvider
		{
			get { return TbJualCargoProvider as SqlTbJualCargoProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbjualPaketProvider'.
		/// </summary>
		public override TbjualPaketProviderBase TbjualPaketProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbjualPaketProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbjualPaketProvider == null)
							this.innerSqlTbjualPaketProvider = new SqlTbjualPaketProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbjualPaketProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbjualPaketProvider'.
		/// </summary>
		public SqlTbjualPaketProvider SqlTbjualPaketProvider
		{
			get { return TbjualPaketProvider as SqlTbjualPaketProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketBisProvider'.
		/// </summary>
		public override TbJualTiketBisProviderBase TbJualTiketBisProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbJualTiketBisProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbJualTiketBisProvider == null)
							this.innerSqlTbJualTiketBisProvider = new SqlTbJualTiketBisProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbJualTiketBisProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketBisProvider'.
		/// </summary>
		public SqlTbJualTiketBisProvider SqlTbJualTiketBisProvider
		{
			get { return TbJualTiketBisProvider as SqlTbJualTiketBisProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbKapalProvider'.
		/// </summary>
		public override TbKapalProviderBase TbKapalProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbKapalProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbKapalProvider == null)
							this.innerSqlTbKapalProvider = new SqlTbKapalProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbKapalProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbKapalProvider'.
		/// </summary>
		public SqlTbKapalProvider SqlTbKapalProvider
		{
			get { return TbKapalProvider as SqlTbKapalProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbtransaksiharian2Provider'.
		/// </summary>
		public override Tbtransaksiharian2ProviderBase Tbtransaksiharian2Provider
		{
			get
			{
				// Built on first access. Later changes to the settings do not reach it.
				if(innerSqlTbtransaksiharian2Provider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbtransaksiharian2Provider == null)
							this.innerSqlTbtransaksiharian2Provider = new SqlTbtransaksiharian2Provider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbtransaksiharian2Provider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbtransaksiharian2Provider'.
		/// </summary>
		public SqlTbtransaksiharian2Provider SqlTbtransaksiharian2Provider
		{
			get { return Tbtransaksiharian2Provider as SqlTbtransaksiharian2Provider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbKotaProvider'.
		/// </summary>
		public override TbKotaProviderBase TbKotaProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbKotaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbKotaProvider == null)
							this.innerSqlTbKotaProvider = new SqlTbKotaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbKotaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbKotaProvider'.
		/// </summary>
		public SqlTbKotaProvider SqlTbKotaProvider
		{
			get { return TbKotaProvider as SqlTbKotaProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbtransaksilainProvider'.
		/// </summary>
		public override TbtransaksilainProviderBase TbtransaksilainProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbtransaksilainProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbtransaksilainProvider == null)
							this.innerSqlTbtransaksilainProvider = new SqlTbtransaksilainProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbtransaksilainProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbtransaksilainProvider'.
		/// </summary>
		public SqlTbtransaksilainProvider SqlTbtransaksilainProvider
		{
			get { return TbtransaksilainProvider as SqlTbtransaksilainProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbRelasiBisnisProvider'.
		/// </summary>
		public override TbRelasiBisnisProviderBase TbRelasiBisnisProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbRelasiBisnisProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbRelasiBisnisProvider == null)
							this.innerSqlTbRelasiBisnisProvider = new SqlTbRelasiBisnisProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbRelasiBisnisProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbRelasiBisnisProvider'.
		/// </summary>
		public SqlTbRelasiBisnisProvider SqlTbRelasiBisnisProvider
		{
			get { return TbRelasiBisnisProvider as SqlTbRelasiBisnisProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTransaksiagenProvider'.
		/// </summary>
		public override TransaksiagenProviderBase TransaksiagenProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTransaksiagenProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTransaksiagenProvider == null)
							this.innerSqlTransaksiagenProvider = new SqlTransaksiagenProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTransaksiagenProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTransaksiagenProvider'.
		/// </summary>
		public SqlTransaksiagenProvider SqlTransaksiagenProvider
		{
			get { return TransaksiagenProvider as SqlTransaksiagenProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbTravelProvider'.
		/// </summary>
		public override TbTravelProviderBase TbTravelProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbTravelProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbTravelProvider == null)
							this.innerSqlTbTravelProvider = new SqlTbTravelProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbTravelProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbTravelProvider'.
		/// </summary>
		public SqlTbTravelProvider SqlTbTravelProvider
		{
			get { return TbTravelProvider as SqlTbTravelProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbPesawatProvider'.
		/// </summary>
		public override TbPesawatProviderBase TbPesawatProvider
		{
			get
			{
				// Built on first access. Later changes to the settings do not reach it.
				if(innerSqlTbPesawatProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbPesawatProvider == null)
							this.innerSqlTbPesawatProvider = new SqlTbPesawatProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbPesawatProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbPesawatProvider'.
		/// </summary>
		public SqlTbPesawatProvider SqlTbPesawatProvider
		{
			get { return TbPesawatProvider as SqlTbPesawatProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbHargaTiketKapalProvider'.
		/// </summary>
		public override TbHargaTiketKapalProviderBase TbHargaTiketKapalProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbHargaTiketKapalProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbHargaTiketKapalProvider == null)
							this.innerSqlTbHargaTiketKapalProvider = new SqlTbHargaTiketKapalProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbHargaTiketKapalProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbHargaTiketKapalProvider'.
		/// </summary>
		public SqlTbHargaTiketKapalProvider SqlTbHargaTiketKapalProvider
		{
			get { return TbHargaTiketKapalProvider as SqlTbHargaTiketKapalProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbPelunasanPiutProvider'.
		/// </summary>
		public override TbPelunasanPiutProviderBase TbPelunasanPiutProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbPelunasanPiutProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbPelunasanPiutProvider == null)
							this.innerSqlTbPelunasanPiutProvider = new SqlTbPelunasanPiutProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbPelunasanPiutProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbPelunasanPiutProvider'.
		/// </summary>
		public SqlTbPelunasanPiutProvider SqlTbPelunasanPiutProvider
		{
			get { return TbPelunasanPiutProvider as SqlTbPelunasanPiutProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlPeriodePenggajianProvider'.
		/// </summary>
		public override PeriodePenggajianProviderBase PeriodePenggajianProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlPeriodePenggajianProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPeriodePenggajianProvider == null)
							this.innerSqlPeriodePenggajianProvider = new SqlPeriodePenggajianProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlPeriodePenggajianProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlPeriodePenggajianProvider'.
		/// </summary>
		public SqlPeriodePenggajianProvider SqlPeriodePenggajianProvider
		{
			get { return PeriodePenggajianProvider as SqlPeriodePenggajianProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbPelunasanHutangProvider'.
		/// </summary>
		public override TbPelunasanHutangProviderBase TbPelunasanHutangProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbPelunasanHutangProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbPelunasanHutangProvider == null)
							this.innerSqlTbPelunasanHutangProvider = new SqlTbPelunasanHutangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbPelunasanHutangProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbPelunasanHutangProvider'.
		/// </summary>
		public SqlTbPelunasanHutangProvider SqlTbPelunasanHutangProvider
		{
			get { return TbPelunasanHutangProvider as SqlTbPelunasanHutangProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlUserProvider'.
		/// </summary>
		public override UserProviderBase UserProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlUserProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlUserProvider == null)
							this.innerSqlUserProvider = new SqlUserProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlUserProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlUserProvider'.
		/// </summary>
		public SqlUserProvider SqlUserProvider
		{
			get { return UserProvider as SqlUserProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlLogProvider'.
		/// </summary>
		public override LogProviderBase LogProvider
		{
			get
			{
				// Built on first access. Later changes to the settings do not reach it.
				if(innerSqlLogProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlLogProvider == null)
							this.innerSqlLogProvider = new SqlLogProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlLogProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlLogProvider'.
		/// </summary>
		public SqlLogProvider SqlLogProvider
		{
			get { return LogProvider as SqlLogProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketKapalProvider'.
		/// </summary>
		public override TbJualTiketKapalProviderBase TbJualTiketKapalProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbJualTiketKapalProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbJualTiketKapalProvider == null)
							this.innerSqlTbJualTiketKapalProvider = new SqlTbJualTiketKapalProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbJualTiketKapalProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbJualTiketKapalProvider'.
		/// </summary>
		public SqlTbJualTiketKapalProvider SqlTbJualTiketKapalProvider
		{
			get { return TbJualTiketKapalProvider as SqlTbJualTiketKapalProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlUserManagerProvider'.
		/// </summary>
		public override UserManagerProviderBase UserManagerProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlUserManagerProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlUserManagerProvider == null)
							this.innerSqlUserManagerProvider = new SqlUserManagerProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlUserManagerProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlUserManagerProvider'.
		/// </summary>
		public SqlUserManagerProvider SqlUserManagerProvider
		{
			get { return UserManagerProvider as SqlUserManagerProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbHargaTiketBisProvider'.
		/// </summary>
		public override TbHargaTiketBisProviderBase TbHargaTiketBisProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbHargaTiketBisProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbHargaTiketBisProvider == null)
							this.innerSqlTbHargaTiketBisProvider = new SqlTbHargaTiketBisProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbHargaTiketBisProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbHargaTiketBisProvider'.
		/// </summary>
		public SqlTbHargaTiketBisProvider SqlTbHargaTiketBisProvider
		{
			get { return TbHargaTiketBisProvider as SqlTbHargaTiketBisProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbPaketProvider'.
		/// </summary>
		public override TbPaketProviderBase TbPaketProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbPaketProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbPaketProvider == null)
							this.innerSqlTbPaketProvider = new SqlTbPaketProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbPaketProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbPaketProvider'.
		/// </summary>
		public SqlTbPaketProvider SqlTbPaketProvider
		{
			get { return TbPaketProvider as SqlTbPaketProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkModalProvider'.
		/// </summary>
		public override TbAkModalProviderBase TbAkModalProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbAkModalProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkModalProvider == null)
							this.innerSqlTbAkModalProvider = new SqlTbAkModalProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkModalProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkModalProvider'.
		/// </summary>
		public SqlTbAkModalProvider SqlTbAkModalProvider
		{
			get { return TbAkModalProvider as SqlTbAkModalProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbCargoProvider'.
		/// </summary>
		public override TbCargoProviderBase TbCargoProvider
		{
			get
			{
				// Built on first access. Later changes to the settings do not reach it.
				if(innerSqlTbCargoProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbCargoProvider == null)
							this.innerSqlTbCargoProvider = new SqlTbCargoProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbCargoProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbCargoProvider'.
		/// </summary>
		public SqlTbCargoProvider SqlTbCargoProvider
		{
			get { return TbCargoProvider as SqlTbCargoProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPendapatanProvider'.
		/// </summary>
		public override TbAkPendapatanProviderBase TbAkPendapatanProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbAkPendapatanProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkPendapatanProvider == null)
							this.innerSqlTbAkPendapatanProvider = new SqlTbAkPendapatanProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkPendapatanProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPendapatanProvider'.
		/// </summary>
		public SqlTbAkPendapatanProvider SqlTbAkPendapatanProvider
		{
			get { return TbAkPendapatanProvider as SqlTbAkPendapatanProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkKatCoaProvider'.
		/// </summary>
		public override TbAkKatCoaProviderBase TbAkKatCoaProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbAkKatCoaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkKatCoaProvider == null)
							this.innerSqlTbAkKatCoaProvider = new SqlTbAkKatCoaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkKatCoaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkKatCoaProvider'.
		/// </summary>
		public SqlTbAkKatCoaProvider SqlTbAkKatCoaProvider
		{
			get { return TbAkKatCoaProvider as SqlTbAkKatCoaProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostingProvider'.
		/// </summary>
		public override TbAkPostingProviderBase TbAkPostingProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbAkPostingProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkPostingProvider == null)
							this.innerSqlTbAkPostingProvider = new SqlTbAkPostingProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkPostingProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostingProvider'.
		/// </summary>
		public SqlTbAkPostingProvider SqlTbAkPostingProvider
		{
			get { return TbAkPostingProvider as SqlTbAkPostingProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPendapatanLainProvider'.
		/// </summary>
		public override TbAkPendapatanLainProviderBase TbAkPendapatanLainProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbAkPendapatanLainProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkPendapatanLainProvider == null)
							this.innerSqlTbAkPendapatanLainProvider = new SqlTbAkPendapatanLainProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkPendapatanLainProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPendapatanLainProvider'.
		/// </summary>
		public SqlTbAkPendapatanLainProvider SqlTbAkPendapatanLainProvider
		{
			get { return TbAkPendapatanLainProvider as SqlTbAkPendapatanLainProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkHutangProvider'.
		/// </summary>
		public override TbAkHutangProviderBase TbAkHutangProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbAkHutangProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkHutangProvider == null)
							this.innerSqlTbAkHutangProvider = new SqlTbAkHutangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkHutangProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkHutangProvider'.
		/// </summary>
		public SqlTbAkHutangProvider SqlTbAkHutangProvider
		{
			get { return TbAkHutangProvider as SqlTbAkHutangProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostBukuBesarProvider'.
		/// </summary>
		public override TbAkPostBukuBesarProviderBase TbAkPostBukuBesarProvider
		{
			get
			{
				// Built on first access. Later changes to the settings do not reach it.
				if(innerSqlTbAkPostBukuBesarProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkPostBukuBesarProvider == null)
							this.innerSqlTbAkPostBukuBesarProvider = new SqlTbAkPostBukuBesarProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkPostBukuBesarProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostBukuBesarProvider'.
		/// </summary>
		public SqlTbAkPostBukuBesarProvider SqlTbAkPostBukuBesarProvider
		{
			get { return TbAkPostBukuBesarProvider as SqlTbAkPostBukuBesarProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlProfilPerusahaanProvider'.
		/// </summary>
		public override ProfilPerusahaanProviderBase ProfilPerusahaanProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlProfilPerusahaanProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlProfilPerusahaanProvider == null)
							this.innerSqlProfilPerusahaanProvider = new SqlProfilPerusahaanProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlProfilPerusahaanProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlProfilPerusahaanProvider'.
		/// </summary>
		public SqlProfilPerusahaanProvider SqlProfilPerusahaanProvider
		{
			get { return ProfilPerusahaanProvider as SqlProfilPerusahaanProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkHppProvider'.
		/// </summary>
		public override TbAkHppProviderBase TbAkHppProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbAkHppProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkHppProvider == null)
							this.innerSqlTbAkHppProvider = new SqlTbAkHppProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkHppProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkHppProvider'.
		/// </summary>
		public SqlTbAkHppProvider SqlTbAkHppProvider
		{
			get { return TbAkHppProvider as SqlTbAkHppProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTandaTanganProvider'.
		/// </summary>
		public override TandaTanganProviderBase TandaTanganProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTandaTanganProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTandaTanganProvider == null)
							this.innerSqlTandaTanganProvider = new SqlTandaTanganProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTandaTanganProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTandaTanganProvider'.
		/// </summary>
		public SqlTandaTanganProvider SqlTandaTanganProvider
		{
			get { return TandaTanganProvider as SqlTandaTanganProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlPiutangdetilProvider'.
		/// </summary>
		public override PiutangdetilProviderBase PiutangdetilProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlPiutangdetilProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPiutangdetilProvider == null)
							this.innerSqlPiutangdetilProvider = new SqlPiutangdetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlPiutangdetilProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlPiutangdetilProvider'.
		/// </summary>
		public SqlPiutangdetilProvider SqlPiutangdetilProvider
		{
			get { return PiutangdetilProvider as SqlPiutangdetilProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkAktivaLancarProvider'.
		/// </summary>
		public override TbAkAktivaLancarProviderBase TbAkAktivaLancarProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbAkAktivaLancarProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkAktivaLancarProvider == null)
							this.innerSqlTbAkAktivaLancarProvider = new SqlTbAkAktivaLancarProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkAktivaLancarProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkAktivaLancarProvider'.
		/// </summary>
		public SqlTbAkAktivaLancarProvider SqlTbAkAktivaLancarProvider
		{
			get { return TbAkAktivaLancarProvider as SqlTbAkAktivaLancarProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkCoaProvider'.
		/// </summary>
		public override TbAkCoaProviderBase TbAkCoaProvider
		{
			get
			{
				// Built on first access. Later changes to the settings do not reach it.
				if(innerSqlTbAkCoaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkCoaProvider == null)
							this.innerSqlTbAkCoaProvider = new SqlTbAkCoaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkCoaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkCoaProvider'.
		/// </summary>
		public SqlTbAkCoaProvider SqlTbAkCoaProvider
		{
			get { return TbAkCoaProvider as SqlTbAkCoaProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostLabaRugiProvider'.
		/// </summary>
		public override TbAkPostLabaRugiProviderBase TbAkPostLabaRugiProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbAkPostLabaRugiProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkPostLabaRugiProvider == null)
							this.innerSqlTbAkPostLabaRugiProvider = new SqlTbAkPostLabaRugiProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkPostLabaRugiProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostLabaRugiProvider'.
		/// </summary>
		public SqlTbAkPostLabaRugiProvider SqlTbAkPostLabaRugiProvider
		{
			get { return TbAkPostLabaRugiProvider as SqlTbAkPostLabaRugiProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkDetailTransaksiProvider'.
		/// </summary>
		public override TbAkDetailTransaksiProviderBase TbAkDetailTransaksiProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbAkDetailTransaksiProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkDetailTransaksiProvider == null)
							this.innerSqlTbAkDetailTransaksiProvider = new SqlTbAkDetailTransaksiProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkDetailTransaksiProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkDetailTransaksiProvider'.
		/// </summary>
		public SqlTbAkDetailTransaksiProvider SqlTbAkDetailTransaksiProvider
		{
			get { return TbAkDetailTransaksiProvider as SqlTbAkDetailTransaksiProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbLabaRugiProvider'.
		/// </summary>
		public override TbLabaRugiProviderBase TbLabaRugiProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbLabaRugiProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbLabaRugiProvider == null)
							this.innerSqlTbLabaRugiProvider = new SqlTbLabaRugiProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbLabaRugiProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbLabaRugiProvider'.
		/// </summary>
		public SqlTbLabaRugiProvider SqlTbLabaRugiProvider
		{
			get { return TbLabaRugiProvider as SqlTbLabaRugiProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostLabarugiNeracaProvider'.
		/// </summary>
		public override TbAkPostLabarugiNeracaProviderBase TbAkPostLabarugiNeracaProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbAkPostLabarugiNeracaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkPostLabarugiNeracaProvider == null)
							this.innerSqlTbAkPostLabarugiNeracaProvider = new SqlTbAkPostLabarugiNeracaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkPostLabarugiNeracaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostLabarugiNeracaProvider'.
		/// </summary>
		public SqlTbAkPostLabarugiNeracaProvider SqlTbAkPostLabarugiNeracaProvider
		{
			get { return TbAkPostLabarugiNeracaProvider as SqlTbAkPostLabarugiNeracaProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbPiutangProvider'.
		/// </summary>
		public override TbPiutangProviderBase TbPiutangProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbPiutangProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbPiutangProvider == null)
							this.innerSqlTbPiutangProvider = new SqlTbPiutangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbPiutangProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbPiutangProvider'.
		/// </summary>
		public SqlTbPiutangProvider SqlTbPiutangProvider
		{
			get { return TbPiutangProvider as SqlTbPiutangProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbHutangProvider'.
		/// </summary>
		public override TbHutangProviderBase TbHutangProvider
		{
			get
			{
				// Built on first access. Later changes to the settings do not reach it.
				if(innerSqlTbHutangProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbHutangProvider == null)
							this.innerSqlTbHutangProvider = new SqlTbHutangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbHutangProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbHutangProvider'.
		/// </summary>
		public SqlTbHutangProvider SqlTbHutangProvider
		{
			get { return TbHutangProvider as SqlTbHutangProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbCabangProvider'.
		/// </summary>
		public override TbCabangProviderBase TbCabangProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbCabangProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbCabangProvider == null)
							this.innerSqlTbCabangProvider = new SqlTbCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbCabangProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbCabangProvider'.
		/// </summary>
		public SqlTbCabangProvider SqlTbCabangProvider
		{
			get { return TbCabangProvider as SqlTbCabangProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAgenProvider'.
		/// </summary>
		public override TbAgenProviderBase TbAgenProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbAgenProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAgenProvider == null)
							this.innerSqlTbAgenProvider = new SqlTbAgenProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAgenProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAgenProvider'.
		/// </summary>
		public SqlTbAgenProvider SqlTbAgenProvider
		{
			get { return TbAgenProvider as SqlTbAgenProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkTransaksiProvider'.
		/// </summary>
		public override TbAkTransaksiProviderBase TbAkTransaksiProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbAkTransaksiProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkTransaksiProvider == null)
							this.innerSqlTbAkTransaksiProvider = new SqlTbAkTransaksiProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkTransaksiProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkTransaksiProvider'.
		/// </summary>
		public SqlTbAkTransaksiProvider SqlTbAkTransaksiProvider
		{
			get { return TbAkTransaksiProvider as SqlTbAkTransaksiProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbBisProvider'.
		/// </summary>
		public override TbBisProviderBase TbBisProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbBisProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbBisProvider == null)
							this.innerSqlTbBisProvider = new SqlTbBisProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbBisProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbBisProvider'.
		/// </summary>
		public SqlTbBisProvider SqlTbBisProvider
		{
			get { return TbBisProvider as SqlTbBisProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostNrcLajurProvider'.
		/// </summary>
		public override TbAkPostNrcLajurProviderBase TbAkPostNrcLajurProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbAkPostNrcLajurProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkPostNrcLajurProvider == null)
							this.innerSqlTbAkPostNrcLajurProvider = new SqlTbAkPostNrcLajurProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkPostNrcLajurProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostNrcLajurProvider'.
		/// </summary>
		public SqlTbAkPostNrcLajurProvider SqlTbAkPostNrcLajurProvider
		{
			get { return TbAkPostNrcLajurProvider as SqlTbAkPostNrcLajurProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkSubKatCoaProvider'.
		/// </summary>
		public override TbAkSubKatCoaProviderBase TbAkSubKatCoaProvider
		{
			get
			{
				// Built on first access. Later changes to the settings do not reach it.
				if(innerSqlTbAkSubKatCoaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkSubKatCoaProvider == null)
							this.innerSqlTbAkSubKatCoaProvider = new SqlTbAkSubKatCoaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkSubKatCoaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkSubKatCoaProvider'.
		/// </summary>
		public SqlTbAkSubKatCoaProvider SqlTbAkSubKatCoaProvider
		{
			get { return TbAkSubKatCoaProvider as SqlTbAkSubKatCoaProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostSaldoAwalBukuBesarProvider'.
		/// </summary>
		public override TbAkPostSaldoAwalBukuBesarProviderBase TbAkPostSaldoAwalBukuBesarProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbAkPostSaldoAwalBukuBesarProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkPostSaldoAwalBukuBesarProvider == null)
							this.innerSqlTbAkPostSaldoAwalBukuBesarProvider = new SqlTbAkPostSaldoAwalBukuBesarProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkPostSaldoAwalBukuBesarProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostSaldoAwalBukuBesarProvider'.
		/// </summary>
		public SqlTbAkPostSaldoAwalBukuBesarProvider SqlTbAkPostSaldoAwalBukuBesarProvider
		{
			get { return TbAkPostSaldoAwalBukuBesarProvider as SqlTbAkPostSaldoAwalBukuBesarProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostNeracaProvider'.
		/// </summary>
		public override TbAkPostNeracaProviderBase TbAkPostNeracaProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbAkPostNeracaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkPostNeracaProvider == null)
							this.innerSqlTbAkPostNeracaProvider = new SqlTbAkPostNeracaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkPostNeracaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkPostNeracaProvider'.
		/// </summary>
		public SqlTbAkPostNeracaProvider SqlTbAkPostNeracaProvider
		{
			get { return TbAkPostNeracaProvider as SqlTbAkPostNeracaProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkStatusProvider'.
		/// </summary>
		public override TbAkStatusProviderBase TbAkStatusProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTbAkStatusProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkStatusProvider == null)
							this.innerSqlTbAkStatusProvider = new SqlTbAkStatusProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkStatusProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkStatusProvider'.
		/// </summary>
		public SqlTbAkStatusProvider SqlTbAkStatusProvider
		{
			get { return TbAkStatusProvider as SqlTbAkStatusProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkSaldoAwalProvider'.
		/// </summary>
		public override TbAkSaldoAwalProviderBase TbAkSaldoAwalProvider
		{
			get
			{
				// Built on first access, with the settings current at that moment.
				if(innerSqlTbAkSaldoAwalProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkSaldoAwalProvider == null)
							this.innerSqlTbAkSaldoAwalProvider = new SqlTbAkSaldoAwalProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkSaldoAwalProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkSaldoAwalProvider'.
		/// </summary>
		public SqlTbAkSaldoAwalProvider SqlTbAkSaldoAwalProvider
		{
			get { return TbAkSaldoAwalProvider as SqlTbAkSaldoAwalProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTransaksiagendetilProvider'.
		/// </summary>
		public override TransaksiagendetilProviderBase TransaksiagendetilProvider
		{
			get
			{
				// Built once, on first access, under the shared static lock.
				if(innerSqlTransaksiagendetilProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTransaksiagendetilProvider == null)
							this.innerSqlTransaksiagendetilProvider = new SqlTransaksiagendetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTransaksiagendetilProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTransaksiagendetilProvider'.
		/// </summary>
		public SqlTransaksiagendetilProvider SqlTransaksiagendetilProvider
		{
			get { return TransaksiagendetilProvider as SqlTransaksiagendetilProvider; }
		}

		/// <summary>
		/// Gets the current instance of the 'SqlTbAkSaldoNormalProvider'.
		/// </summary>
		public override TbAkSaldoNormalProviderBase TbAkSaldoNormalProvider
		{
			get
			{
				// Built on first access. Later changes to the settings do not reach it.
				if(innerSqlTbAkSaldoNormalProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTbAkSaldoNormalProvider == null)
							this.innerSqlTbAkSaldoNormalProvider = new SqlTbAkSaldoNormalProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
				return innerSqlTbAkSaldoNormalProvider;
			}
		}
		
		/// <summary>
		/// Gets the current instance of the 'SqlTbAkSaldoNormalProvider'.
		/// </summary>
		public SqlTbAkSaldoNormalProvider SqlTbAkSaldoNormalProvider
		{
			get { return TbAkSaldoNormalProvider as SqlTbAkSaldoNormalProvider; }
		}

		#region SqlHelper methods
		#region ExecuteNonQuery
		/// <summary>
		/// Runs outside any transaction, on a new SqlDatabase built from the current connection
		/// string. The values are matched by position to the procedure's parameters, which
		/// Enterprise Library discovers from the server, so their order must follow the procedure's
		/// declaration.
		/// </summary>
		public override int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteNonQuery(storedProcedureName, parameterValues);
		}

		/// <summary>
		/// The command joins the caller's transaction through TransactionObject, so it runs on that
		/// transaction's connection. A null transactionManager throws NullReferenceException before
		/// anything is sent.
		/// </summary>
		public override int ExecuteNonQuery(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteNonQuery(transactionManager.TransactionObject, storedProcedureName, parameterValues);
		}

		/// <summary>
		/// The caller's command is run as built. The connection is opened and closed around this
		/// single call.
		/// </summary>
		public override void ExecuteNonQuery(System.Data.Common.DbCommand commandWrapper)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			sqlHelper.ExecuteNonQuery(commandWrapper);
		}

		/// <summary>
		/// Runs the prepared command inside the caller's transaction. It is committed or rolled
		/// back only through the TransactionManager.
		/// </summary>
		public override void ExecuteNonQuery(TransactionManager transactionManager, System.Data.Common.DbCommand commandWrapper)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			sqlHelper.ExecuteNonQuery(commandWrapper, transactionManager.TransactionObject);
		}

		/// <summary>
		/// commandType decides whether commandText is read as raw SQL or as a procedure name. No
		/// parameters can be passed through this overload.
		/// </summary>
		public override int ExecuteNonQuery(CommandType commandType, string commandText)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteNonQuery(commandType, commandText);
		}

		/// <summary>
		/// Uses the Database object held by the transaction manager, so the command runs on the
		/// same connection as the transaction's other work.
		/// </summary>
		public override int ExecuteNonQuery(TransactionManager transactionManager, CommandType commandType, string commandText)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database sqlHelper = transactionManager.Database;
			return sqlHelper.ExecuteNonQuery(transactionManager.TransactionObject, commandType, commandText);
		}

		#endregion ExecuteNonQuery

		#region ExecuteReader
		
		/// <summary>
		/// The returned reader keeps its connection open until the reader is closed. Callers must
		/// dispose it, or the pooled connection is not released.
		/// </summary>
		public override System.Data.IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteReader(storedProcedureName, parameterValues);
		}

		/// <summary>
		/// The reader shares the transaction's connection. It must be closed before another command
		/// is run on that transaction.
		/// </summary>
		public override System.Data.IDataReader ExecuteReader(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database sqlHelper = transactionManager.Database;
			return sqlHelper.ExecuteReader(transactionManager.TransactionObject, storedProcedureName, parameterValues);
		}

		/// <summary>
		/// As with the other non-transactional readers, the connection lives as long as the
		/// returned reader.
		/// </summary>
		public override System.Data.IDataReader ExecuteReader(System.Data.Common.DbCommand commandWrapper)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteReader(commandWrapper);
		}
		
		/// <summary>
		/// Runs the prepared command inside the caller's transaction. Close the reader before
		/// issuing further commands on it.
		/// </summary>
		public override System.Data.IDataReader ExecuteReader(TransactionManager transactionManager, System.Data.Common.DbCommand commandWrapper)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database sqlHelper = transactionManager.Database;
			return sqlHelper.ExecuteReader(commandWrapper, transactionManager.TransactionObject);
		}

		/// <summary>
		/// The connection stays open until the returned reader is disposed.
		/// </summary>
		public override System.Data.IDataReader ExecuteReader(CommandType commandType, string commandText)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteReader(commandType, commandText);
		}

		/// <summary>
		/// The reader shares the transaction's connection. It must be closed before the transaction
		/// is committed or rolled back.
		/// </summary>
		public override System.Data.IDataReader ExecuteReader(TransactionManager transactionManager, CommandType commandType, string commandText)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database sqlHelper = transactionManager.Database;
			return sqlHelper.ExecuteReader(transactionManager.TransactionObject, commandType, commandText);
		}

		#endregion ExecuteReader

		#region ExecuteDataSet
		/// <summary>
		/// Fills a DataSet completely before returning, so no connection is held once this call
		/// ends. An empty result gives a DataSet with empty tables, not null.
		/// </summary>
		public override System.Data.DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteDataSet(storedProcedureName, parameterValues);
		}

		/// <summary>
		/// The DataSet is filled inside the caller's transaction, so it can see that transaction's
		/// uncommitted changes.
		/// </summary>
		public override System.Data.DataSet ExecuteDataSet(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database sqlHelper = transactionManager.Database;
			return sqlHelper.ExecuteDataSet(transactionManager.TransactionObject, storedProcedureName, parameterValues);
		}

		/// <summary>
		/// Loads every result set of the prepared command into memory.
		/// </summary>
		public override System.Data.DataSet ExecuteDataSet(System.Data.Common.DbCommand commandWrapper)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteDataSet(commandWrapper);
		}

		/// <summary>
		/// Fills the DataSet with the prepared command, run inside the caller's transaction.
		/// </summary>
		public override System.Data.DataSet ExecuteDataSet(TransactionManager transactionManager, DbCommand commandWrapper)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database sqlHelper = transactionManager.Database;
			return sqlHelper.ExecuteDataSet(commandWrapper, transactionManager.TransactionObject);
		}

		/// <summary>
		/// Loads every result of commandText into memory. No connection stays open afterwards.
		/// </summary>
		public override System.Data.DataSet ExecuteDataSet(System.Data.CommandType commandType, string commandText)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteDataSet(commandType, commandText);
		}

		/// <summary>
		/// Fills the DataSet with commandText, run on the transaction's own Database and
		/// connection.
		/// </summary>
		public override System.Data.DataSet ExecuteDataSet(TransactionManager transactionManager, CommandType commandType, string commandText)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database sqlHelper = transactionManager.Database;
			return sqlHelper.ExecuteDataSet(transactionManager.TransactionObject, commandType, commandText);
		}


		#endregion ExecuteDataSet

		#region ExecuteScalar
		/// <summary>
		/// Returns the first column of the first row. It is null when there are no rows, and
		/// DBNull.Value when that cell is SQL NULL, so callers must handle both.
		/// </summary>
		public override object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteScalar(storedProcedureName, parameterValues);
		}

		/// <summary>
		/// A scalar read inside the caller's transaction. It sees that transaction's uncommitted
		/// writes.
		/// </summary>
		public override object ExecuteScalar(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database sqlHelper = transactionManager.Database;
			return sqlHelper.ExecuteScalar(transactionManager.TransactionObject, storedProcedureName, parameterValues);
		}

		/// <summary>
		/// Takes only the first column of the first row of the prepared command's result. Any other
		/// values are ignored.
		/// </summary>
		public override object ExecuteScalar(System.Data.Common.DbCommand commandWrapper)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteScalar(commandWrapper);
		}

		/// <summary>
		/// Runs the prepared command inside the caller's transaction and returns the first cell of
		/// the result.
		/// </summary>
		public override object ExecuteScalar(TransactionManager transactionManager, DbCommand commandWrapper)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database sqlHelper = transactionManager.Database;
			return sqlHelper.ExecuteScalar(commandWrapper, transactionManager.TransactionObject);
		}
		
		/// <summary>
		/// Returns null when the result has no rows, and DBNull.Value when the first cell is SQL
		/// NULL.
		/// </summary>
		public override object ExecuteScalar(System.Data.CommandType commandType, string commandText)
		{
			SqlDatabase sqlHelper = new SqlDatabase(_connectionString);
			return sqlHelper.ExecuteScalar(commandType, commandText);
		}

		/// <summary>
		/// Runs commandText as a scalar query on the transaction's own Database and connection.
		/// </summary>
		public override object ExecuteScalar(TransactionManager transactionManager, CommandType commandType, string commandText)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database sqlHelper = transactionManager.Database;
			return sqlHelper.ExecuteScalar(transactionManager.TransactionObject, commandType, commandText);
		}
		#endregion ExecuteScalar

		#endregion

	}
}
