namespace DBtiketTool.Entities
{
	#region Delegates
	/// <summary>
	/// Represents the method that will handle UserManager events.
	/// </summary>
	public delegate void UserManagerEventHandler(object sender, UserManagerEventArgs e);
	#endregion Delegates
}
