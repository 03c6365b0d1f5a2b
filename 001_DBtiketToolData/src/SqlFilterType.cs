namespace DBtiketTool.Data
{
	///<summary>
	///	The type of filter bassed on sql text search - word or phrase.
	///</summary>
	public enum SqlFilterType
	{
		/// <summary>
		/// Word. A contiguous string of characters delimited by the space character. For example, cat.
		/// </summary>
		Word = 0,
		
		/// <summary>
		///	Phrase. One or more words. If the text is composed of more than one word, the whole phrase must be enclosed in double quotation marks ("). For example, "Security Infractions".
		/// </summary>
		Phrase = 1
	}
}
