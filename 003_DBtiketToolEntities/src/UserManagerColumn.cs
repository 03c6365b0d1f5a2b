using System;

namespace DBtiketTool.Entities
{
	#region Enums

	/// <summary>
	/// Enumerate the columns on the UserManager table.
	/// </summary>
	[Serializable]
	public enum UserManagerColumn
	{
		/// <summary>
		/// Represents the AdminType column.
		/// </summary>
		[EnumTextValue("Admin Type")]		
		[ColumnEnum("Admin Type", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		AdminType = 1, 
		/// <summary>
		/// Represents the SafeName1 column.
		/// </summary>
		[ColumnEnum("1",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("1")]
		SafeName1 = 2, 
		/// <summary>
		/// Represents the SafeName2 column.
		/// </summary>
		[ColumnEnum("2",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("2")]
		SafeName2 = 3, 
		/// <summary>
		/// Represents the SafeName3 column.
		/// </summary>
		[ColumnEnum("3",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("3")]
		SafeName3 = 4, 
		/// <summary>
		/// Represents the SafeName4 column.
		/// </summary>
		[ColumnEnum("4",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("4")]
		SafeName4 = 5, 
		/// <summary>
		/// Represents the SafeName5 column.
		/// </summary>
		[ColumnEnum("5",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("5")]
		SafeName5 = 6, 
		/// <summary>
		/// Represents the SafeName6 column.
		/// </summary>
		[ColumnEnum("6",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("6")]
		SafeName6 = 7, 
		/// <summary>
		/// Represents the SafeName7 column.
		/// </summary>
		[ColumnEnum("7",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("7")]
		SafeName7 = 8, 
		/// <summary>
		/// Represents the SafeName8 column.
		/// </summary>
		[ColumnEnum("8",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("8")]
		SafeName8 = 9, 
		/// <summary>
		/// Represents the SafeName9 column.
		/// </summary>
		[ColumnEnum("9",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("9")]
		SafeName9 = 10, 
		/// <summary>
		/// Represents the SafeName10 column.
		/// </summary>
		[ColumnEnum("10",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("10")]
		SafeName10 = 11, 
		/// <summary>
		/// Represents the SafeName11 column.
		/// </summary>
		[ColumnEnum("11",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("11")]
		SafeName11 = 12, 
		/// <summary>
		/// Represents the SafeName12 column.
		/// </summary>
		[ColumnEnum("12",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("12")]
		SafeName12 = 13, 
		/// <summary>
		/// Represents the SafeName13 column.
		/// </summary>
		[ColumnEnum("13",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("13")]
		SafeName13 = 14, 
		/// <summary>
		/// Represents the SafeName14 column.
		/// </summary>
		[ColumnEnum("14",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("14")]
		SafeName14 = 15, 
		/// <summary>
		/// Represents the SafeName15 column.
		/// </summary>
		[ColumnEnum("15",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("15")]
		SafeName15 = 16, 
		/// <summary>
		/// Represents the SafeName16 column.
		/// </summary>
		[ColumnEnum("16",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("16")]
		SafeName16 = 17, 
		/// <summary>
		/// Represents the SafeName17 column.
		/// </summary>
		[ColumnEnum("17",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("17")]
		SafeName17 = 18, 
		/// <summary>
		/// Represents the SafeName18 column.
		/// </summary>
		[ColumnEnum("18",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("18")]
		SafeName18 = 19, 
		/// <summary>
		/// Represents the SafeName19 column.
		/// </summary>
		[ColumnEnum("19",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("19")]
		SafeName19 = 20, 
		/// <summary>
		/// Represents the SafeName20 column.
		/// </summary>
		[ColumnEnum("20",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("20")]
		SafeName20 = 21, 
		/// <summary>
		/// Represents the SafeName21 column.
		/// </summary>
		[ColumnEnum("21",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("21")]
		SafeName21 = 22, 
		/// <summary>
		/// Represents the SafeName22 column.
		/// </summary>
		[ColumnEnum("22",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("22")]
		SafeName22 = 23, 
		/// <summary>
		/// Represents the SafeName23 column.
		/// </summary>
		[ColumnEnum("23",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("23")]
		SafeName23 = 24, 
		/// <summary>
		/// Represents the SafeName24 column.
		/// </summary>
		[ColumnEnum("24",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("24")]
		SafeName24 = 25, 
		/// <summary>
		/// Represents the SafeName25 column.
		/// </summary>
		[ColumnEnum("25",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("25")]
		SafeName25 = 26, 
		/// <summary>
		/// Represents the SafeName26 column.
		/// </summary>
		[ColumnEnum("26",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("26")]
		SafeName26 = 27, 
		/// <summary>
		/// Represents the SafeName27 column.
		/// </summary>
		[ColumnEnum("27",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("27")]
		SafeName27 = 28, 
		/// <summary>
		/// Represents the SafeName28 column.
		/// </summary>
		[ColumnEnum("28",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("28")]
		SafeName28 = 29, 
		/// <summary>
		/// Represents the SafeName29 column.
		/// </summary>
		[ColumnEnum("29",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("29")]
		SafeName29 = 30, 
		/// <summary>
		/// Represents the SafeName30 column.
		/// </summary>
		[ColumnEnum("30",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("30")]
		SafeName30 = 31, 
		/// <summary>
		/// Represents the SafeName31 column.
		/// </summary>
		[ColumnEnum("31",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("31")]
		SafeName31 = 32, 
		/// <summary>
		/// Represents the SafeName32 column.
		/// </summary>
		[ColumnEnum("32",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("32")]
		SafeName32 = 33, 
		/// <summary>
		/// Represents the SafeName33 column.
		/// </summary>
		[ColumnEnum("33",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("33")]
		SafeName33 = 34, 
		/// <summary>
		/// Represents the SafeName34 column.
		/// </summary>
		[ColumnEnum("34",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("34")]
		SafeName34 = 35, 
		/// <summary>
		/// Represents the SafeName35 column.
		/// </summary>
		[ColumnEnum("35",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("35")]
		SafeName35 = 36, 
		/// <summary>
		/// Represents the SafeName36 column.
		/// </summary>
		[ColumnEnum("36",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("36")]
		SafeName36 = 37, 
		/// <summary>
		/// Represents the SafeName37 column.
		/// </summary>
		[ColumnEnum("37",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("37")]
		SafeName37 = 38, 
		/// <summary>
		/// Represents the SafeName38 column.
		/// </summary>
		[ColumnEnum("38",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("38")]
		SafeName38 = 39, 
		/// <summary>
		/// Represents the SafeName39 column.
		/// </summary>
		[ColumnEnum("39",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("39")]
		SafeName39 = 40, 
		/// <summary>
		/// Represents the SafeName40 column.
		/// </summary>
		[ColumnEnum("40",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("40")]
		SafeName40 = 41, 
		/// <summary>
		/// Represents the SafeName41 column.
		/// </summary>
		[ColumnEnum("41",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("41")]
		SafeName41 = 42, 
		/// <summary>
		/// Represents the SafeName42 column.
		/// </summary>
		[ColumnEnum("42",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("42")]
		SafeName42 = 43, 
		/// <summary>
		/// Represents the SafeName43 column.
		/// </summary>
		[ColumnEnum("43",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("43")]
		SafeName43 = 44, 
		/// <summary>
		/// Represents the SafeName44 column.
		/// </summary>
		[ColumnEnum("44",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("44")]
		SafeName44 = 45, 
		/// <summary>
		/// Represents the SafeName45 column.
		/// </summary>
		[ColumnEnum("45",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("45")]
		SafeName45 = 46, 
		/// <summary>
		/// Represents the SafeName46 column.
		/// </summary>
		[ColumnEnum("46",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("46")]
		SafeName46 = 47, 
		/// <summary>
		/// Represents the SafeName47 column.
		/// </summary>
		[ColumnEnum("47",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("47")]
		SafeName47 = 48, 
		/// <summary>
		/// Represents the SafeName48 column.
		/// </summary>
		[ColumnEnum("48",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("48")]
		SafeName48 = 49, 
		/// <summary>
		/// Represents the SafeName49 column.
		/// </summary>
		[ColumnEnum("49",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("49")]
		SafeName49 = 50, 
		/// <summary>
		/// Represents the SafeName50 column.
		/// </summary>
		[ColumnEnum("50",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("50")]
		SafeName50 = 51, 
		/// <summary>
		/// Represents the SafeName51 column.
		/// </summary>
		[ColumnEnum("51",typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 5)]
		[EnumTextValue("51")]
		SafeName51 = 52, 
	}
	#endregion Enums
}
