/*
 * Keeps entities and lists in an ObjectBuilder2 locator under string keys, and builds those keys
 * from a type and its primary key values. The typed getters cast the stored object with as, so an
 * object of another type comes back as null.
 */
using System;
using Microsoft.Practices.ObjectBuilder2;

namespace DBtiketTool.Entities
{
	public class EntityLocator : Locator
	{
		public EntityLocator() : base(null) {}

		public void Add(string key, object value)
		{
			base.Add(key, value);
		}

		public bool Contains(string key)
		{
			return base.Contains(key);
		}

		public override object Get(object key)
		{
		    return base.Get(key);
		}

		public Entity GetEntity<Entity>(string key) where Entity : EntityBase, new()
		{
			return Get(key) as Entity;
		}

		public EntityList GetList<EntityList>(string key) where EntityList : ListBase<IEntity>, new()
		{
			return Get(key) as EntityList;
		}
        /// <summary>
        /// The key is the type's simple Name, then a pipe and the ToString of each non-null item;
        /// for type Order with items 7, null and "A" the result is Order|7|A.
        /// </summary>
        public static string ConstructKeyFromPkItems(Type type, params object[] pkItems)
        {
            if (type == null)
                throw new System.ArgumentNullException("type");

            if (pkItems.Length == 0)
                throw new System.ArgumentNullException("pkItems");

            System.Text.StringBuilder key = new System.Text.StringBuilder();
            key.Append(type.Name);

            for (int i = 0; i < pkItems.Length; i++)
            {
                if (pkItems[i] != null)
                    key.Append("|").Append(pkItems[i].ToString());
            }

            return key.ToString();
        }
	}
}
