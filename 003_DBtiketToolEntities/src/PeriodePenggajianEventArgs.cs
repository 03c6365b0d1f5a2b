namespace DBtiketTool.Entities
{
	using System;

	/// <summary>
	/// Defines an event that is raised when the value of a
	/// native type is changed in a PeriodePenggajian object.
	/// </summary>
	public class PeriodePenggajianEventArgs : EventArgs
	{
		/// <summary>
		/// Use this overload when only the column matters; Value then stays null.
		/// </summary>
		public PeriodePenggajianEventArgs(PeriodePenggajianColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Value is passed through as given, so a handler must cast it to the column's type itself.
		/// </summary>
		public PeriodePenggajianEventArgs(PeriodePenggajianColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public PeriodePenggajianColumn Column
		{
			get { return this.column; }
		}

		public object Value
		{
			get { return this.value; }
		}
	
		private PeriodePenggajianColumn column;
		private object value;
	}
}
