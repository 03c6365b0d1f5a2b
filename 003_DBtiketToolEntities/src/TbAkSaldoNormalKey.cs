#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Encapsulates the unique identifier (key) for a Data object.
	/// </summary>
	[Serializable(), System.CLSCompliant(true)]
	public class TbAkSaldoNormalKey : EntityKeyBase
	{	
		
		#region Private members
		
		private TbAkSaldoNormalBase _entity;

		/// <summary>
		/// The key is composite: all five fields together identify one row, so every one of them
		/// must be set before the key is used for lookup.
		/// </summary>
		private string _noId;

		private string _noAkun;

		private string _namaAkun;

		private DateTime _tgl;

		private string _keterangan;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoNormalKey"/> class.
		/// </summary>
		public TbAkSaldoNormalKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoNormalKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public TbAkSaldoNormalKey(TbAkSaldoNormalBase entity)
		{
			// Entity is assigned first so each setter below writes back into the same entity,
			// keeping all five key parts in step with the record.
			this.Entity = entity;
			
			// A null entity leaves the strings null and Tgl at DateTime.MinValue rather than
			// throwing.
			if(entity != null)
			{
				
				this.NoId = entity.NoId;
				
				this.NoAkun = entity.NoAkun;
				
				this.NamaAkun = entity.NamaAkun;
				
				// Tgl is a non-nullable DateTime, so it is always copied even when the entity
				// holds its default value.
				this.Tgl = entity.Tgl;
				
				this.Keterangan = entity.Keterangan;
				
			}
			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoNormalKey"/> class.
		/// </summary>
		public TbAkSaldoNormalKey(string _noId, string _noAkun, string _namaAkun, DateTime _tgl, string _keterangan )
		{
			
			this.NoId = _noId;
			
			this.NoAkun = _noAkun;
			
			this.NamaAkun = _namaAkun;
			
			this.Tgl = _tgl;
			
			this.Keterangan = _keterangan;
			
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the associated TbAkSaldoNormal.
		/// </summary>
		/// <value>The TbAkSaldoNormal.</value>
		public TbAkSaldoNormalBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}		
		
		/// <summary>
		/// Gets or sets the NoId property.
		/// </summary>
		/// <value>The NoId property.</value>
		public string NoId
		{
			get{ return _noId; } 
			set 
			{ 
				// While an entity is attached, every key setter also writes the matching entity
				// property, so editing a key part edits the record.
				if(this.Entity != null)
					this.Entity.NoId = value;
			
				_noId = value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the NoAkun property.
		/// </summary>
		/// <value>The NoAkun property.</value>
		public string NoAkun
		{
			get{ return _noAkun; } 
			set 
			{ 
				if(this.Entity != null)
					this.Entity.NoAkun = value;
			
				_noAkun = value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the NamaAkun property.
		/// </summary>
		/// <value>The NamaAkun property.</value>
		public string NamaAkun
		{
			get{ return _namaAkun; } 
			set 
			{ 
				if(this.Entity != null)
					this.Entity.NamaAkun = value;
			
				_namaAkun = value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the Tgl property.
		/// </summary>
		/// <value>The Tgl property.</value>
		public DateTime Tgl
		{
			get{ return _tgl; } 
			set 
			{ 
				// Setting Tgl on the key overwrites the attached entity's date too.
				if(this.Entity != null)
					this.Entity.Tgl = value;
			
				_tgl = value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the Keterangan property.
		/// </summary>
		/// <value>The Keterangan property.</value>
		public string Keterangan
		{
			get{ return _keterangan; } 
			set 
			{ 
				if(this.Entity != null)
					this.Entity.Keterangan = value;
			
				_keterangan = value; 
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Loads the specified key values from an IDictionary.
		/// </summary>
		/// <param name="values">The IDictionary containing the primary key values.</param>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves all five parts unchanged.
			if(values != null)
			{
				
				// Each missing or null string entry becomes an empty string rather than null.
				this.NoId = values["NoId"] != null ? (string) EntityUtil.ChangeType(values["NoId"], typeof(string)) : string.Empty;
				
				this.NoAkun = values["NoAkun"] != null ? (string) EntityUtil.ChangeType(values["NoAkun"], typeof(string)) : string.Empty;
				
				this.NamaAkun = values["NamaAkun"] != null ? (string) EntityUtil.ChangeType(values["NamaAkun"], typeof(string)) : string.Empty;
				
				// A missing date becomes DateTime.MinValue, which is indistinguishable from a real
				// minimum date.
				this.Tgl = values["Tgl"] != null ? (DateTime) EntityUtil.ChangeType(values["Tgl"], typeof(DateTime)) : DateTime.MinValue;
				
				this.Keterangan = values["Keterangan"] != null ? (string) EntityUtil.ChangeType(values["Keterangan"], typeof(string)) : string.Empty;
				
			}
		}
		
		/// <summary>
		/// Creates a hashtable of the IEntityKey property and their values.
		/// </summary>
		/// <returns>Hashtable</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// Key names here must match those Load reads, or a round trip drops that part.
			values.Add("NoId", this.NoId);
			
			values.Add("NoAkun", this.NoAkun);
			
			values.Add("NamaAkun", this.NamaAkun);
			
			values.Add("Tgl", this.Tgl);
			
			values.Add("Keterangan", this.Keterangan);
			
			return values;
		}
		
		/// <summary>
		/// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <returns>A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.</returns>
		public override string ToString()
		{
			// Placeholder {5} is the newline reused after every field, so each part prints on its
			// own line.
			return string.Format(
				"NoId: {0}{5}NoAkun: {1}{5}NamaAkun: {2}{5}Tgl: {3}{5}Keterangan: {4}{5}" 
				, NoId
				, NoAkun
				, NamaAkun
				, Tgl
				, Keterangan
				, System.Environment.NewLine
			);
		}
		#endregion
	}//End Class
}//End namespace
