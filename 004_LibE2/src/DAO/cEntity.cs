/*
 * Models an entity that carries a list of supported asset ids, and orders entities by Code and
 * then by Name. Every constructor gives the entity its own empty list, and the copy constructor
 * gives it a new list with the same ids.
 */
using System.Collections.Generic;
namespace LibE2.DAO
{
	public class cEntity : cCoreR3
	{
		List<int> supportedassetids;
		public cEntity() : base()
		{
			supportedassetids=new List<int>();
		}
		public cEntity(int id) : base(id)
		{
			supportedassetids=new List<int>();
		}
		public cEntity(cCoreR1 core) : base(core)
		{
			supportedassetids=new List<int>();
		}
		public cEntity(cCoreR2 core) : base(core)
		{
			supportedassetids=new List<int>();
		}
		public cEntity(cCoreR3 core) : base(core)
		{
			supportedassetids=new List<int>();
		}
		public cEntity(cEntity entity)
		{
			Id = entity.Id;
			Code = entity.Code;
			Name = entity.Name;
			Description = entity.Description;
			Category = entity.Category;
			supportedassetids=new List<int>(entity.supportedassetids);
		}

		/// <summary>
		/// The setter stores the given list itself, so later changes the caller makes to that list
		/// show up here.
		/// </summary>
		public List<int> SupportedAssetIds {
			get {
				return supportedassetids;
			} 
			set {
				supportedassetids = value;
			}
		}

	}

	public class CompareEntities : IComparer<cEntity>
	{
		public int Compare(cEntity entity1, cEntity entity2)
		{
			int result;

			result = entity1.Code.CompareTo(entity2.Code);

			if (result != 0)
				return result;
			else
				return entity1.Name.CompareTo(entity2.Name);
		}
	}
}
