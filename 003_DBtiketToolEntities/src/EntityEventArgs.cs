using System;

namespace DBtiketTool.Entities
{
	#region Event Arg Classes
	/// <summary>
	/// The TbPelunasanHutangEventHandler delegate type.
	/// </summary>
	public delegate void TbPelunasanHutangEventHandler(object sender, TbPelunasanHutangEventArgs e);
	
	/// <summary>
	/// The TbPelunasanHutangEventArgs class.
	/// </summary>
	[Serializable()]
	public class TbPelunasanHutangEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.TbPelunasanHutangEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.TbPelunasanHutangColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public TbPelunasanHutangEventArgs(TbPelunasanHutangColumn column, object val)
		{
			// Both fields are plain assignments with no checks. An undefined column or a null
			// value is kept as passed.
			_column = column;
			// A value type is boxed here. A reference type is stored as the same reference.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.TbPelunasanHutangColumn enumeration.
		/// </summary>
		private TbPelunasanHutangColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.TbPelunasanHutangColumn item.
		/// </summary>
		public TbPelunasanHutangColumn Column
		{
			// Returns the column last set by the constructor or by a handler.
			get { return _column; }
			// A public setter, so an earlier handler's change is seen by later handlers on the
			// same event.
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			// Returns the stored object, which may be null.
			get { return _val; }
			// A replacement here reaches only the handlers invoked after this one.
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The TbPelunasanPiutEventHandler delegate type.
	/// </summary>
	public delegate void TbPelunasanPiutEventHandler(object sender, TbPelunasanPiutEventArgs e);
	
	/// <summary>
	/// The TbPelunasanPiutEventArgs class.
	/// </summary>
	[Serializable()]
	public class TbPelunasanPiutEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.TbPelunasanPiutEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.TbPelunasanPiutColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public TbPelunasanPiutEventArgs(TbPelunasanPiutColumn column, object val)
		{
			// Same rule as the other args classes: the column is not checked against the defined
			// range of 1 to 8.
			_column = column;
			// Null is allowed and stored.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.TbPelunasanPiutColumn enumeration.
		/// </summary>
		private TbPelunasanPiutColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.TbPelunasanPiutColumn item.
		/// </summary>
		public TbPelunasanPiutColumn Column
		{
			get { return _column; }
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			get { return _val; }
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The TbPesawatEventHandler delegate type.
	/// </summary>
	public delegate void TbPesawatEventHandler(object sender, TbPesawatEventArgs e);
	
	/// <summary>
	/// The TbPesawatEventArgs class.
	/// </summary>
	[Serializable()]
	public class TbPesawatEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.TbPesawatEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.TbPesawatColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public TbPesawatEventArgs(TbPesawatColumn column, object val)
		{
			// TbPesawatColumn has three members (1 to 3). Other cast values are kept unchecked.
			_column = column;
			// All three columns are strings, but any object is accepted here.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.TbPesawatColumn enumeration.
		/// </summary>
		private TbPesawatColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.TbPesawatColumn item.
		/// </summary>
		public TbPesawatColumn Column
		{
			get { return _column; }
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			get { return _val; }
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The TbPiutangEventHandler delegate type.
	/// </summary>
	public delegate void TbPiutangEventHandler(object sender, TbPiutangEventArgs e);
	
	/// <summary>
	/// The TbPiutangEventArgs class.
	/// </summary>
	[Serializable()]
	public class TbPiutangEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.TbPiutangEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.TbPiutangColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public TbPiutangEventArgs(TbPiutangColumn column, object val)
		{
			// Stores the column as given. TbPiutangColumn runs 1 to 14.
			_column = column;
			// Currency columns such as Nominal and KurangBayar still box as System.Decimal, the
			// CLR type named in their ColumnEnum.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.TbPiutangColumn enumeration.
		/// </summary>
		private TbPiutangColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.TbPiutangColumn item.
		/// </summary>
		public TbPiutangColumn Column
		{
			get { return _column; }
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			get { return _val; }
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The TbRelasiBisnisEventHandler delegate type.
	/// </summary>
	public delegate void TbRelasiBisnisEventHandler(object sender, TbRelasiBisnisEventArgs e);
	
	/// <summary>
	/// The TbRelasiBisnisEventArgs class.
	/// </summary>
	[Serializable()]
	public class TbRelasiBisnisEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.TbRelasiBisnisEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.TbRelasiBisnisColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public TbRelasiBisnisEventArgs(TbRelasiBisnisColumn column, object val)
		{
			// The column is stored without validation against the range of 1 to 4.
			_column = column;
			// The value is kept as given, including null.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.TbRelasiBisnisColumn enumeration.
		/// </summary>
		private TbRelasiBisnisColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.TbRelasiBisnisColumn item.
		/// </summary>
		public TbRelasiBisnisColumn Column
		{
			get { return _column; }
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			get { return _val; }
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The TbTravelEventHandler delegate type.
	/// </summary>
	public delegate void TbTravelEventHandler(object sender, TbTravelEventArgs e);
	
	/// <summary>
	/// The TbTravelEventArgs class.
	/// </summary>
	[Serializable()]
	public class TbTravelEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.TbTravelEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.TbTravelColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public TbTravelEventArgs(TbTravelColumn column, object val)
		{
			// The column is stored without validation against the range of 1 to 4.
			_column = column;
			// The value is kept as given, including null.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.TbTravelColumn enumeration.
		/// </summary>
		private TbTravelColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.TbTravelColumn item.
		/// </summary>
		public TbTravelColumn Column
		{
			get { return _column; }
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			get { return _val; }
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The TbidGeneratorEventHandler delegate type.
	/// </summary>
	public delegate void TbidGeneratorEventHandler(object sender, TbidGeneratorEventArgs e);
	
	/// <summary>
	/// The TbidGeneratorEventArgs class.
	/// </summary>
	[Serializable()]
	public class TbidGeneratorEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.TbidGeneratorEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.TbidGeneratorColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public TbidGeneratorEventArgs(TbidGeneratorColumn column, object val)
		{
			// TbidGeneratorColumn has only NextNo (1) and TableNama (2). Any other value passes
			// through unchecked.
			_column = column;
			// For NextNo the value arrives boxed as int. Unboxing it as long or short throws
			// InvalidCastException.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.TbidGeneratorColumn enumeration.
		/// </summary>
		private TbidGeneratorColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.TbidGeneratorColumn item.
		/// </summary>
		public TbidGeneratorColumn Column
		{
			get { return _column; }
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			get { return _val; }
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The TbjualPaketEventHandler delegate type.
	/// </summary>
	public delegate void TbjualPaketEventHandler(object sender, TbjualPaketEventArgs e);
	
	/// <summary>
	/// The TbjualPaketEventArgs class.
	/// </summary>
	[Serializable()]
	public class TbjualPaketEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.TbjualPaketEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.TbjualPaketColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public TbjualPaketEventArgs(TbjualPaketColumn column, object val)
		{
			// Stores the column without validation. The TbjualPaket columns run 1 to 16.
			_column = column;
			// Mixed kinds arrive here: DateTime for tgltran, int for jml, decimal for harga.
			// Readers must switch on Column before casting.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.TbjualPaketColumn enumeration.
		/// </summary>
		private TbjualPaketColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.TbjualPaketColumn item.
		/// </summary>
		public TbjualPaketColumn Column
		{
			get { return _column; }
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			get { return _val; }
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The Tbtransaksiharian2EventHandler delegate type.
	/// </summary>
	public delegate void Tbtransaksiharian2EventHandler(object sender, Tbtransaksiharian2EventArgs e);
	
	/// <summary>
	/// The Tbtransaksiharian2EventArgs class.
	/// </summary>
	[Serializable()]
	public class Tbtransaksiharian2EventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.Tbtransaksiharian2EventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.Tbtransaksiharian2Column enumeration.</param>
		/// <param name="val">The new value.</param>
		public Tbtransaksiharian2EventArgs(Tbtransaksiharian2Column column, object val)
		{
			// Tbtransaksiharian2Column spans 1 to 26. A cast integer outside that range is still
			// stored, and its EnumTextValue lookup finds nothing.
			_column = column;
			// The class is marked Serializable, but binary serialization of these args also needs
			// the runtime type of this value to be serializable, or it fails at that point.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.Tbtransaksiharian2Column enumeration.
		/// </summary>
		private Tbtransaksiharian2Column _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.Tbtransaksiharian2Column item.
		/// </summary>
		public Tbtransaksiharian2Column Column
		{
			get { return _column; }
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			get { return _val; }
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The TbtransaksilainEventHandler delegate type.
	/// </summary>
	public delegate void TbtransaksilainEventHandler(object sender, TbtransaksilainEventArgs e);
	
	/// <summary>
	/// The TbtransaksilainEventArgs class.
	/// </summary>
	[Serializable()]
	public class TbtransaksilainEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.TbtransaksilainEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.TbtransaksilainColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public TbtransaksilainEventArgs(TbtransaksilainColumn column, object val)
		{
			// The column is stored without validation against the range of 1 to 5.
			_column = column;
			// For nominal the value arrives boxed as decimal, and for tanggal as DateTime.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.TbtransaksilainColumn enumeration.
		/// </summary>
		private TbtransaksilainColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.TbtransaksilainColumn item.
		/// </summary>
		public TbtransaksilainColumn Column
		{
			get { return _column; }
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			get { return _val; }
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The TransaksiagenEventHandler delegate type.
	/// </summary>
	public delegate void TransaksiagenEventHandler(object sender, TransaksiagenEventArgs e);
	
	/// <summary>
	/// The TransaksiagenEventArgs class.
	/// </summary>
	[Serializable()]
	public class TransaksiagenEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.TransaksiagenEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.TransaksiagenColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public TransaksiagenEventArgs(TransaksiagenColumn column, object val)
		{
			// The column is stored without validation against the range of 1 to 4.
			_column = column;
			// The value is kept as given, including null.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.TransaksiagenColumn enumeration.
		/// </summary>
		private TransaksiagenColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.TransaksiagenColumn item.
		/// </summary>
		public TransaksiagenColumn Column
		{
			get { return _column; }
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			get { return _val; }
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The TransaksiagendetilEventHandler delegate type.
	/// </summary>
	public delegate void TransaksiagendetilEventHandler(object sender, TransaksiagendetilEventArgs e);
	
	/// <summary>
	/// The TransaksiagendetilEventArgs class.
	/// </summary>
	[Serializable()]
	public class TransaksiagendetilEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.TransaksiagendetilEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.TransaksiagendetilColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public TransaksiagendetilEventArgs(TransaksiagendetilColumn column, object val)
		{
			// The enum starts at 1 (Notrans). An unassigned TransaksiagendetilColumn field reads
			// as 0, which matches no member.
			_column = column;
			// Null is accepted and kept. This class never checks the value against the column's
			// declared type.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.TransaksiagendetilColumn enumeration.
		/// </summary>
		private TransaksiagendetilColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.TransaksiagendetilColumn item.
		/// </summary>
		public TransaksiagendetilColumn Column
		{
			get { return _column; }
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			// For a decimal column such as Harga or bayar, unboxing needs an exact cast to
			// decimal. Casting the boxed value straight to another numeric type throws
			// InvalidCastException.
			get { return _val; }
			// Replacing the value here affects only handlers invoked after this one, because all
			// of them share this instance.
			set { _val = value; }
		}
			
	}
	
	/// <summary>
	/// The UserEventHandler delegate type.
	/// </summary>
	public delegate void UserEventHandler(object sender, UserEventArgs e);
	
	/// <summary>
	/// The UserEventArgs class.
	/// </summary>
	[Serializable()]
	public class UserEventArgs : System.EventArgs
	{		
		/// <summary>
		/// Initializes a new instance of the DBtiketTool.Entities.UserEventArgs class.
		/// </summary>
		/// <param name="column">The affected DBtiketTool.Entities.UserColumn enumeration.</param>
		/// <param name="val">The new value.</param>
		public UserEventArgs(UserColumn column, object val)
		{
			// Nothing checks the column. C# lets any int be cast to UserColumn, so a value outside
			// 1 to 11 is stored as given. The shown members start at 1, so default(UserColumn),
			// which is 0, names no column.
			_column = column;
			// The value is held as object, so a value type such as a DateTime or decimal is boxed
			// here. Null is stored unchanged, so handlers must allow for it on nullable columns.
			_val = val;
		}
		
		/// <summary>
		/// The affected DBtiketTool.Entities.UserColumn enumeration.
		/// </summary>
		private UserColumn _column;
			
		/// <summary>
		/// The new value.
		/// </summary>
		private object _val;
			
		/// <summary>
		/// The affected DBtiketTool.Entities.UserColumn item.
		/// </summary>
		public UserColumn Column
		{
			// Returns whatever the constructor or a handler last set. No check ties it to the
			// value type in the column's ColumnEnum attribute.
			get { return _column; }
			// The setter is public, so one handler can retarget the column for every handler after
			// it on the same event.
			set { _column = value; }
		}
		
		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
			// The getter returns the stored reference as is. If the value is a mutable object such
			// as a byte array for Photo, a handler that changes it changes what every other holder
			// of that reference sees.
			get { return _val; }
			// Because the same args instance goes to every subscriber of a multicast delegate, a
			// value replaced here is what later handlers in the invocation list receive.
			set { _val = value; }
		}
			
	}
	
		#endregion

}//End namespace
