/*
 * Describes a simple scale of five levels. Each level is an sLevel pair of a flag and a
 * description, held by value in cLevels. cScaleSimple adds a default-scale flag to its cCoreR1
 * fields. Its copy constructor duplicates the cLevels object, so the copy can be edited without
 * touching the source.
 */
namespace LibE2.DAO
{
	public struct sLevel
	{
		bool enabled;
		string description;
		public sLevel(sLevel level)
		{
			enabled=level.enabled;
			description=level.description;
		}

		public bool Enabled {
			get {
				return enabled;
			} 
			set {
				enabled = value;
			}
		}

		public string Description {
			get {
				return description;
			} 
			set {
				description = value;
			}
		}
	}

	public class cScaleSimple : cCoreR1
	{
		bool defaultscale;
		cLevels levels;

		public cScaleSimple()
		{
			levels=new cLevels();
		}

		public cScaleSimple (int id) : base(id)
		{
			levels=new cLevels();
		}

		public cScaleSimple (cCoreR1 core) : base(core)
		{
			levels=new cLevels();
		}

		public cScaleSimple (cScaleSimple scale)
		{
			Id=scale.Id;
			Name=scale.Name;
			Description=scale.Description;
			defaultscale=scale.defaultscale;
			levels=new cLevels(scale.levels);
		}

		/// <summary>
		/// The setter shares the given cLevels object rather than copying it.
		/// </summary>
		public cLevels Levels {
			get {
				return levels;
			} 
			set {
				levels = value;
			}
		}

		public bool DefaultScale {
			get {
				return defaultscale;
			} 
			set {
				defaultscale = value;
			}
		}

	}

	public class cLevels
	{
		sLevel level0;
		sLevel level1;
		sLevel level2;
		sLevel level3;
		sLevel level4;
		/// <summary>
		/// default(sLevel) leaves Enabled false and Description null.
		/// </summary>
		public cLevels()
		{
			level0=default(sLevel);
			level1=default(sLevel);
			level2=default(sLevel);
			level3=default(sLevel);
			level4=default(sLevel);
		}
		public cLevels(cLevels levels)
		{
			level0=new sLevel(levels.Level0);
			level1=new sLevel(levels.Level1);
			level2=new sLevel(levels.Level2);
			level3=new sLevel(levels.Level3);
			level4=new sLevel(levels.Level4);
		}

		/// <summary>
		/// Because sLevel is a struct, this returns a copy: to change a level, read it, set its
		/// members and assign it back.
		/// </summary>
		public sLevel Level0 {
			get {
				return level0;
			} 
			set {
				level0 = value;
			}
		}

		public sLevel Level1 {
			get {
				return level1;
			} 
			set {
				level1 = value;
			}
		}

		public sLevel Level2 {
			get {
				return level2;
			} 
			set {
				level2 = value;
			}
		}

		public sLevel Level3 {
			get {
				return level3;
			} 
			set {
				level3 = value;
			}
		}

		public sLevel Level4 {
			get {
				return level4;
			} 
			set {
				level4 = value;
			}
		}
	}
}
