#region Using directives

using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;


using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.Bases
{		
	#region DeepSessionEventArgs

	/// <summary>
	/// Provides data for the OnDeepSession and OnDeepSession events.
	/// </summary>
	public class DeepSessionEventArgs
	{
		// private variables
		private bool cancel;
		/// <summary>
		/// Cancel and Skip both start false, so a handler must set one of them to change the run.
		/// </summary>
		private bool skip;
		private Enum deepTypeValue;
		/// <summary>
		/// The shorter constructors leave either the entity or the list null, so handlers should
		/// check which one is set.
		/// </summary>
		private System.Collections.IList currentEntityList = null;
		private DBtiketTool.Entities.IEntity currentEntity = null;
		private string currentTypePropertyKey = null;
		private DeepSession deepSession = null;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public DeepSessionEventArgs()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="deepSession"></param>
		/// <param name="currentTypePropertyKey"></param>
		/// <param name="deepTypeValue"></param>
		/// <param name="list"></param>
		public DeepSessionEventArgs(DeepSession deepSession, string currentTypePropertyKey, Enum deepTypeValue, DBtiketTool.Entities.IEntity entity, System.Collections.IList list)
		{
			// Values are stored as given; nothing is checked for null, so any of them may be null.
			this.DeepSession = deepSession;
			CurrentTypePropertyKey = currentTypePropertyKey;
			CurrentEntity = entity;
			CurrentEntityList = list;
			DeepTypeValue = deepTypeValue;
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="deepSession"></param>
		/// <param name="currentTypePropertyKey"></param>
		/// <param name="deepTypeValue"></param>
		/// <param name="list"></param>
		public DeepSessionEventArgs(DeepSession deepSession, string currentTypePropertyKey, Enum deepTypeValue, System.Collections.IList list) : this(deepSession, currentTypePropertyKey, deepTypeValue, null, list)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="deepSession"></param>
		/// <param name="currentTypePropertyKey"></param>
		/// <param name="deepTypeValue"></param>
		/// <param name="entity"></param>
		public DeepSessionEventArgs(DeepSession deepSession, string currentTypePropertyKey, Enum deepTypeValue, DBtiketTool.Entities.IEntity entity) : this(deepSession, currentTypePropertyKey, deepTypeValue, entity, null)
		{
		}
		
		/// <summary>
		/// Gets or sets the DeepSession.
		/// </summary>
		public DeepSession DeepSession
		{
			get{ return deepSession; }
			set{ deepSession = value; }
		}
		
		/// <summary>
		/// Gets or sets the DBtiketTool.Entities.IEntity entity.
		/// </summary>
		public DBtiketTool.Entities.IEntity CurrentEntity
		{
			get{ return currentEntity; }
			set{ currentEntity = value; }
		}
		
		/// <summary>
		/// Gets or sets the list.
		/// </summary>
		public System.Collections.IList CurrentEntityList
		{
			get{ return currentEntityList; }
			set{ currentEntityList = value; }
		}
		
		/// <summary>
		/// Gets or sets the currentTypePropertyKey.
		/// </summary>
		public string CurrentTypePropertyKey
		{
			get{ return currentTypePropertyKey; }
			set{ currentTypePropertyKey = value; }
		}

		/// <summary>
		/// Gets or sets the deepTypeValue.
		/// </summary>
		public Enum DeepTypeValue
		{
			get{ return deepTypeValue; }
			set{ deepTypeValue = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to cancel the current DeepLoad or DeepSave operation.
		/// </summary>
		public bool Cancel
		{
			get { return cancel; }
			set { cancel = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to skip the object in the current DeepLoad or DeepSave operation.
		/// </summary>
		public bool Skip
		{
			get { return skip; }
			set { skip = value; }
		}
	} // End Class
	
	#endregion
	
	#region CommandEventArgs
	
	/// <summary>
	/// Provides data for the GenerateCommand event.
	/// </summary>
	public class CommandEventArgs
	{
		// private variables
		private System.Data.Common.DbCommand command;
		/// <summary>
		/// Entity and list default to null; the two-argument constructor leaves both unset.
		/// </summary>
		private System.Collections.IList currentEntityList = null;
		private DBtiketTool.Entities.IEntity currentEntity = null;
		private string methodName = null;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public CommandEventArgs()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="command"></param>
		/// <param name="methodName"></param>
		/// <param name="entity"></param>
		public CommandEventArgs(System.Data.Common.DbCommand command, string methodName, DBtiketTool.Entities.IEntity entity, System.Collections.IList list)
		{
			// The command is held as a settable reference, so a handler can change the command
			// object itself.
			Command = command;
			MethodName = methodName;
			CurrentEntity = entity;
			CurrentEntityList = list;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="command"></param>
		/// <param name="methodName"></param>
		/// <param name="list"></param>
		public CommandEventArgs(System.Data.Common.DbCommand command, string methodName, System.Collections.IList list) : this(command, methodName, null, list)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="command"></param>
		/// <param name="methodName"></param>
		public CommandEventArgs(System.Data.Common.DbCommand command, string methodName) : this(command, methodName, null, null)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="command"></param>
		/// <param name="methodName"></param>
		/// <param name="entity"></param>
		public CommandEventArgs(System.Data.Common.DbCommand command, string methodName, DBtiketTool.Entities.IEntity entity) : this(command, methodName, entity, null)
		{
		}
		
		/// <summary>
		/// Gets or sets the Command. 
		/// </summary>
		public System.Data.Common.DbCommand Command
		{
			get{ return command; }
			set{ command = value; }
		}
		
		/// <summary>
		/// Gets or sets the MethodName. 
		/// </summary>
		public string MethodName
		{
			get{ return methodName; }
			set{ methodName = value; }
		}

		/// <summary>
		/// Gets or sets the current DBtiketTool.Entities.Entity
		/// </summary>
		public DBtiketTool.Entities.IEntity CurrentEntity
		{
			get{ return currentEntity; }
			set{ currentEntity = value; }
		}
		
		/// <summary>
		/// Gets or sets the list.
		/// </summary>
		public System.Collections.IList CurrentEntityList
		{
			get{ return currentEntityList; }
			set{ currentEntityList = value; }
		}	
	} // End Class
	
	#endregion
	
	#region ChildEntityTypeAttribute
	
	/// <summary>
	/// Attribute for showing the 'child' type for an enum value in a 'ChildEntityTypes' Enum
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ChildEntityTypeAttribute : System.Attribute
	{
		/// <summary>
		/// Read-only, so the type is fixed once the attribute is applied to an enum member.
		/// </summary>
		private readonly Type entityType;

		/// <summary>
		/// Attribute for storing the 'child' type for an enum value in a 'ChildEntityTypes' Enum
		/// </summary>
		/// <param name="entityType">The Entity's Type associated with this entity. </param>
		public ChildEntityTypeAttribute(Type entityType)
		{
			this.entityType = entityType;	
		}
		/// <summary>
		/// The Entity's Type associated with this entity. 
		/// </summary>
		public Type EntityType
		{
			get {return entityType;}
		}
		
		/// <summary>
		/// Returns the child entity type behind the enum (as stored in the ChildEntityTypeAttribute).
		/// </summary>
		/// <param name="e">The enum that has a ChildEntityTypeAttribute</param>
		/// <returns></returns>
		public static System.Type GetType(System.Enum e)
		{
			// Looks up the attribute on the given enum value.
			ChildEntityTypeAttribute attr = DBtiketTool.Entities.EntityHelper.GetAttribute<ChildEntityTypeAttribute>(e);
						
			// The result stays null when the enum value carries no ChildEntityTypeAttribute, so
			// callers must handle a null type.
			Type type = null;
			if (attr != null)
			{
				type = attr.EntityType;
			}
			
			return type;	
		}		
	}
	#endregion ChildEntityTypeAttribute
	
	#region ChildEntityProperty
	/// <summary>
	/// A ChildEntityProperty is a lightweight object containing a property name 
	/// and a type name for facilitating generic searches of 'types' in ChildEntityTypes.
	/// </summary>
	/// <typeparam name="ChildEntityTypesEnum">ChildEntityTypes</typeparam>
	public class ChildEntityProperty<ChildEntityTypesEnum> : IChildEntityProperty
	{
		/// <summary>
		/// Constructor for a ChildEntityProperty
		/// </summary>
		public ChildEntityProperty()
		{

		}
		
		/// <summary>
		/// Until it is set, this holds the default of the type argument; for an enum that is its
		/// zero value.
		/// </summary>
		private ChildEntityTypesEnum name;
		
		/// <summary>
		/// Gets or sets the name. 
		/// </summary>
		public ChildEntityTypesEnum Name
		{
			get{ return name; }
			set{ name = value; }
		}
		
		/// <summary>
		/// Gets or sets the child entity type.
		/// </summary>
		public System.Enum ChildEntityType
		{
			// The type argument is unconstrained, so this yields null when it is not an enum type.
			get { return Name as Enum; }
		}
	} // End Class
	#endregion ChildEntityProperty
}
