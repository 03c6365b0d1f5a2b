using System.Collections;
using System.Collections.Generic;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Specialized Comparer Class
	/// </summary>
	public class UserManagerComparer : System.Collections.Generic.IComparer<UserManager>
	{
		/// <summary>
		/// With the parameterless constructor this holds the first column, so comparisons
		/// use that column until WhichComparison is set.
		/// </summary>
		UserManagerColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserManagerComparer"/> class.
		/// </summary>
		public UserManagerComparer()
		{
			whichComparison = UserManagerColumn.AdminType;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserManagerComparer"/> class.
		/// </summary>
		public UserManagerComparer(UserManagerColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="UserManager">UserManager</see> instance is equal to another specified <see cref="UserManager">UserManager</see>.
		/// </summary>
		/// <param name="a">The first <see cref="UserManager"/> to compare.</param>
		/// <param name="b">The second <see cref="UserManager"/> to compare.</param>
		/// <returns>true if the specified <see cref="UserManager">UserManager</see> instances are equal; false otherwise.</returns>
		public bool Equals(UserManager a, UserManager b)
		{
			// Equality here means equal only on the chosen column, so two different users with the
			// same value in that column count as equal.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for the <see cref="UserManager"/>.
		/// </summary>
		/// <param name="entity">The <see cref="UserManager">UserManager</see>.</param>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public int GetHashCode(UserManager entity)
		{
			// The hash ignores WhichComparison, so items equal under this comparer can still hash
			// differently; this pairing is not fit for keying a hash table.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the specified <see cref="UserManager">UserManager</see> instances.
		/// </summary>
		/// <param name="a">The first <see cref="UserManager"/> to compare.</param>
		/// <param name="b">The second <see cref="UserManager"/> to compare.</param>
		/// <returns>Zero if the instances are equal; Less than zero, if instance a is less than instance b; Greater than zero, instance a is greater than instance b.</returns>
		public int Compare(UserManager a, UserManager b)
		{
			// A new property comparer is built on every call, keyed by the enum member's name, so
			// each UserManagerColumn name must match a property name on UserManager.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets which column to use when performing comparison operations.
		/// </summary>
		/// <value>The column used for comparison.</value>
		public UserManagerColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
}
