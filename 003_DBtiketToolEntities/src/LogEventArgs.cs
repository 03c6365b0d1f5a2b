/*
 * Carries which LogColumn an event concerns and, optionally, a related value; both are set only
 * through the constructors, and the one-argument constructor leaves Value null.
 */
using System;
using System.Xml.Serialization;
using DBtiketTool.Entities;

namespace DBtiketTool.Entities
{
	#region LogEventArgs
	
	public class LogEventArgs : System.EventArgs
	{
		private LogColumn column;
		private object value;

		public LogEventArgs(LogColumn column)
		{
			this.column = column;
		}

		public LogEventArgs(LogColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public LogColumn Column { get { return column; } }

		public object Value { get { return this.value; } }
	}
	#endregion
	
}
