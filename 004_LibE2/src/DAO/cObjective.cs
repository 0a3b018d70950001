/*
 * Holds two kinds of coverage record as lists of integer ids. cCover keeps nine lists labelled 1,
 * 2, 3, 4, 6, 8, 9, 12 and 16, and reduces them to a single rank from 0 to 9 by finding the
 * highest-labelled list that is not empty. cObjective keeps five lists labelled 0 to 4 beside the
 * fields it inherits from cCoreR2. Both copy constructors build new lists, so a copy shares no
 * list with its source, while the list setters store the caller's list as is. CompareObjectives
 * orders objectives by Code, then by Name.
 */
using System.Collections.Generic;
namespace LibE2.DAO
{
	public class cCover
	{
		private List<int> level1;
		private List<int> level2;
		private List<int> level3;
		private List<int> level4;
		private List<int> level6;
		private List<int> level8;
		private List<int> level9;
		private List<int> level12;
		private List<int> level16;

		public cCover()
		{
			level1=new List<int>();
			level2=new List<int>();
			level3=new List<int>();
			level4=new List<int>();
			level6=new List<int>();
			level8=new List<int>();
			level9=new List<int>();
			level12=new List<int>();
			level16=new List<int>();
		}

		/// <summary>
		/// Reads through the properties, so if any list has been set to null, the List constructor
		/// throws ArgumentNullException.
		/// </summary>
		public cCover(cCover cover)
		{
			level1=new List<int>(cover.Level1);
			level2=new List<int>(cover.Level2);
			level3=new List<int>(cover.Level3);
			level4=new List<int>(cover.Level4);
			level6=new List<int>(cover.Level6);
			level8=new List<int>(cover.Level8);
			level9=new List<int>(cover.Level9);
			level12=new List<int>(cover.Level12);
			level16=new List<int>(cover.Level16);
		}

		/// <summary>
		/// Returns the position of the highest-labelled non-empty list in the order 1, 2, 3, 4, 6,
		/// 8, 9, 12, 16, not its label. With items only in Level2 and Level6 the result is 5. With
		/// items in Level16 it is 9 whatever else is filled. With every list empty it is 0.
		/// </summary>
		public int GetGridCoverageLevel()
		{
			int level=0;
			// The tests run from the highest label down, so the first non-empty list decides the
			// result and the lower lists are never checked.
			if(level16.Count>0)
				level=9;
			else
			if(level12.Count>0)
				level=8;
			else
			if(level9.Count>0)
				level=7;
			else
			if(level8.Count>0)
				level=6;
			else
			if(level6.Count>0)
				level=5;
			else
			if(level4.Count>0)
				level=4;
			else
			if(level3.Count>0)
				level=3;
			else
			if(level2.Count>0)
				level=2;
			else
			if(level1.Count>0)
				level=1;
			return level;
		}

		/// <summary>
		/// Each setter stores the given list itself, replacing the one the constructor created; a
		/// null list here makes GetGridCoverageLevel throw when it reads Count.
		/// </summary>
		public List<int> Level1 {
			get {
				return level1;
			} 
			set {
				level1 = value;
			}
		}

		public List<int> Level2 {
			get {
				return level2;
			} 
			set {
				level2 = value;
			}
		}

		public List<int> Level3 {
			get {
				return level3;
			} 
			set {
				level3 = value;
			}
		}

		public List<int> Level4 {
			get {
				return level4;
			} 
			set {
				level4 = value;
			}
		}

		public List<int> Level6 {
			get {
				return level6;
			} 
			set {
				level6 = value;
			}
		}

		public List<int> Level8 {
			get {
				return level8;
			} 
			set {
				level8 = value;
			}
		}

		public List<int> Level9 {
			get {
				return level9;
			} 
			set {
				level9 = value;
			}
		}

		public List<int> Level12 {
			get {
				return level12;
			} 
			set {
				level12 = value;
			}
		}

		public List<int> Level16 {
			get {
				return level16;
			} 
			set {
				level16 = value;
			}
		}
	}

	public class cObjective : cCoreR2
	{
		private List<int> covereditemslevel0;
		private List<int> covereditemslevel1;
		private List<int> covereditemslevel2;
		private List<int> covereditemslevel3;
		private List<int> covereditemslevel4;

		/// <summary>
		/// Calls the base parameterless constructor implicitly; every constructor starts all five
		/// lists empty.
		/// </summary>
		public cObjective()
		{
			covereditemslevel0=new List<int>();
			covereditemslevel1=new List<int>();
			covereditemslevel2=new List<int>();
			covereditemslevel3=new List<int>();
			covereditemslevel4=new List<int>();
		}
		public cObjective(int id) : base(id)
		{
			covereditemslevel0=new List<int>();
			covereditemslevel1=new List<int>();
			covereditemslevel2=new List<int>();
			covereditemslevel3=new List<int>();
			covereditemslevel4=new List<int>();
		}
		public cObjective(cCoreR1 core) : base(core)
		{
			covereditemslevel0=new List<int>();
			covereditemslevel1=new List<int>();
			covereditemslevel2=new List<int>();
			covereditemslevel3=new List<int>();
			covereditemslevel4=new List<int>();
		}
		public cObjective(cCoreR2 core) : base(core)
		{
			covereditemslevel0=new List<int>();
			covereditemslevel1=new List<int>();
			covereditemslevel2=new List<int>();
			covereditemslevel3=new List<int>();
			covereditemslevel4=new List<int>();
		}
		/// <summary>
		/// Copies only Id, Code, Name and Description from the base, and duplicates the five lists.
		/// The fields are read directly, so a null list causes ArgumentNullException.
		/// </summary>
		public cObjective(cObjective objective)
		{

			Id = objective.Id;
			Code = objective.Code;
			Name = objective.Name;
			Description = objective.Description;
			covereditemslevel0=new List<int>(objective.covereditemslevel0);
			covereditemslevel1=new List<int>(objective.covereditemslevel1);
			covereditemslevel2=new List<int>(objective.covereditemslevel2);
			covereditemslevel3=new List<int>(objective.covereditemslevel3);
			covereditemslevel4=new List<int>(objective.covereditemslevel4);
		}

		public List<int> CoveredItemsLevel0 {
			get {
				return covereditemslevel0;
			} 
			set {
				covereditemslevel0 = value;
			}
		}

		public List<int> CoveredItemsLevel1 {
			get {
				return covereditemslevel1;
			} 
			set {
				covereditemslevel1 = value;
			}
		}

		public List<int> CoveredItemsLevel2 {
			get {
				return covereditemslevel2;
			} 
			set {
				covereditemslevel2 = value;
			}
		}

		public List<int> CoveredItemsLevel3 {
			get {
				return covereditemslevel3;
			} 
			set {
				covereditemslevel3 = value;
			}
		}

		public List<int> CoveredItemsLevel4 {
			get {
				return covereditemslevel4;
			} 
			set {
				covereditemslevel4 = value;
			}
		}

	}

	public class CompareObjectives : IComparer<cObjective>
	{
		public int Compare(cObjective item1, cObjective item2)
		{
			int result;

			result = item1.Code.CompareTo(item2.Code);

			if (result != 0)
				return result;
			else
				return item1.Name.CompareTo(item2.Name);
		}
	}
}
