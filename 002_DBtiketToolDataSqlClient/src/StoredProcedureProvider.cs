#region Using Directives
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// Builds the commands of the Sql providers. With stored procedures the command is the
	/// procedure of the given name; otherwise it is the SQL text of that name, read from the
	/// Procedures.xml resource embedded in this assembly.
	/// </summary>
	public static class StoredProcedureProvider
	{
		#region Private Variables
		/// <summary>
		/// Logical name of the embedded resource holding the command texts.
		/// </summary>
		private const string ResourceName = "DBtiketTool.Data.SqlClient.Procedures.xml";

		/// <summary>
		/// Command texts by name; null until the resource is first read, then kept for the life
		/// of the process.
		/// </summary>
		private static Dictionary<string, string> procedures = null;
		private static object syncRoot = new object();
		#endregion

		#region GetCommandWrapper
		/// <summary>
		/// Gets the command of the given name.
		/// </summary>
		/// <param name="database">The database that creates the command.</param>
		/// <param name="commandName">The name of the command, e.g. dbo.TbKota_Insert.</param>
		/// <param name="useStoredProcedure">true for the stored procedure of that name, false for the SQL text of that name from Procedures.xml.</param>
		/// <returns>A <see cref="DbCommand"/> with no parameters yet.</returns>
		/// <exception cref="ArgumentException">Procedures.xml holds no text of that name.</exception>
		public static DbCommand GetCommandWrapper(Database database, string commandName, bool useStoredProcedure)
		{
			if (useStoredProcedure)
			{
				return database.GetStoredProcCommand(commandName);
			}

			return database.GetSqlStringCommand(GetProcedureText(commandName));
		}

		/// <summary>
		/// Gets the command of a dynamic find (dbo.&lt;Table&gt;_Find_Dynamic): the SQL text is composed
		/// here from the table's columns, the filter, the order and the page. The command returns
		/// the rows of the page, then the number of all rows matching the filter.
		/// </summary>
		/// <param name="database">The database that creates the command.</param>
		/// <param name="commandName">The name of the command, dbo.&lt;Table&gt;_Find_Dynamic; it names the table.</param>
		/// <param name="columnEnum">The column enumeration of the entity (e.g. TbKotaColumn); its values give the columns, in order.</param>
		/// <param name="parameters">The filter: its FilterExpression is the where clause (with @ParamN names); the caller adds the parameter values.</param>
		/// <param name="orderBy">The ORDER BY clause without the keywords, or null / empty.</param>
		/// <param name="start">Row number (0 based) of the first row returned.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A text <see cref="DbCommand"/> with no parameters yet.</returns>
		public static DbCommand GetCommandWrapper(Database database, string commandName, Type columnEnum, SqlFilterParameterCollection parameters, string orderBy, int start, int pageLength)
		{
			string tableName = GetTableName(commandName);

			StringBuilder columns = new StringBuilder();
			foreach (Enum column in Enum.GetValues(columnEnum))
			{
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append(Bracket(GetColumnName(column)));
			}

			string where = (parameters == null || parameters.FilterExpression == null) ? string.Empty : parameters.FilterExpression.Trim();
			if (where.StartsWith("WHERE ", StringComparison.OrdinalIgnoreCase))
				where = where.Substring(6).Trim();
			if (where.Length > 0)
				where = " WHERE " + where;

			StringBuilder sql = new StringBuilder();
			sql.Append("SELECT ").Append(columns.ToString());
			sql.Append(" FROM ").Append(Bracket(tableName)).Append(where);
			if (!string.IsNullOrEmpty(orderBy) && orderBy.Trim().Length > 0)
				sql.Append(" ORDER BY ").Append(orderBy.Trim());
			sql.Append(" LIMIT ").Append(Math.Max(pageLength, 0).ToString(CultureInfo.InvariantCulture));
			sql.Append(" OFFSET ").Append(Math.Max(start, 0).ToString(CultureInfo.InvariantCulture));
			sql.Append(";\n");
			sql.Append("SELECT COUNT(*) FROM ").Append(Bracket(tableName)).Append(where).Append(";");

			return database.GetSqlStringCommand(sql.ToString());
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Gets the SQL text of the given command name from Procedures.xml.
		/// </summary>
		private static string GetProcedureText(string commandName)
		{
			Dictionary<string, string> texts = procedures;
			if (texts == null)
			{
				lock (syncRoot)
				{
					if (procedures == null)
						procedures = LoadProcedures();
					texts = procedures;
				}
			}

			string text;
			if (commandName == null || !texts.TryGetValue(commandName, out text))
			{
				throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
					"The command '{0}' is not in the embedded resource {1}.", commandName, ResourceName), "commandName");
			}
			return text;
		}

		/// <summary>
		/// Reads every &lt;Procedure Name="..."&gt; of the embedded Procedures.xml.
		/// </summary>
		private static Dictionary<string, string> LoadProcedures()
		{
			Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			Assembly assembly = typeof(StoredProcedureProvider).Assembly;

			using (Stream stream = assembly.GetManifestResourceStream(ResourceName))
			{
				if (stream == null)
					throw new InvalidOperationException("The embedded resource " + ResourceName + " is missing from " + assembly.FullName + ".");

				XmlDocument document = new XmlDocument();
				document.Load(stream);
				foreach (XmlNode node in document.SelectNodes("/Procedures/Procedure"))
				{
					XmlAttribute name = node.Attributes["Name"];
					if (name == null)
						continue;
					texts[name.Value] = node.InnerText.Trim();
				}
			}
			return texts;
		}

		/// <summary>
		/// Gets the table name from a command name: "dbo.TbKota_Find_Dynamic" gives "TbKota".
		/// </summary>
		private static string GetTableName(string commandName)
		{
			string name = commandName;
			int dot = name.IndexOf('.');
			if (dot > -1)
				name = name.Substring(dot + 1);
			int op = name.LastIndexOf("_Find_Dynamic", StringComparison.OrdinalIgnoreCase);
			if (op > -1)
				name = name.Substring(0, op);
			return name;
		}

		/// <summary>
		/// Gets the database column name of a column enumeration value.
		/// </summary>
		private static string GetColumnName(Enum column)
		{
			ColumnEnumAttribute columnAttribute = EntityHelper.GetAttribute<ColumnEnumAttribute>(column);
			if (columnAttribute != null && !string.IsNullOrEmpty(columnAttribute.Name))
				return columnAttribute.Name;

			EnumTextValueAttribute textAttribute = EntityHelper.GetAttribute<EnumTextValueAttribute>(column);
			if (textAttribute != null && !string.IsNullOrEmpty(textAttribute.Text))
				return textAttribute.Text;

			return column.ToString();
		}

		/// <summary>
		/// Puts a name in [brackets], keeping a ']' inside it as "]]".
		/// </summary>
		private static string Bracket(string name)
		{
			return "[" + name.Replace("]", "]]") + "]";
		}
		#endregion
	}
}
