/*
 * Holds an attack-method record: cAttackMethod inherits its identifying fields from cCoreR3 and
 * adds an sImpactedCriteria value made of four independent flags. The copy constructor copies the
 * inherited fields one by one and the flags by value, so the copy shares no state with its source.
 */
namespace LibE2.DAO
{
	public struct sImpactedCriteria
	{
		private bool critetiond;
		private bool critetioni;
		private bool critetionc;
		private bool critetiont;

		/// <summary>
		/// Copies field by field; for a struct this gives the same result as plain assignment.
		/// </summary>
		public sImpactedCriteria(sImpactedCriteria criteria)
		{
			critetiond = criteria.critetiond;
			critetioni = criteria.critetioni;
			critetionc = criteria.critetionc;
			critetiont = criteria.critetiont;
		}

		public bool CritetionD { 
			get { 
				return critetiond;
			} 
			set {
				critetiond = value;	
			}
		}

		public bool CritetionI { 
			get { 
				return critetioni;
			} 
			set {
				critetioni = value;	
			}
		}

		public bool CritetionC { 
			get { 
				return critetionc;
			} 
			set {
				critetionc = value;	
			}
		}

		public bool CritetionT { 
			get { 
				return critetiont;
			} 
			set {
				critetiont = value;	
			}
		}

	}
	public class cAttackMethod : cCoreR3
	{
		private sImpactedCriteria impactedcriteria;

		public cAttackMethod() : base()
		{

		}
		public cAttackMethod(int id) : base(id)
		{
			
		}
		public cAttackMethod(cCoreR1 core) : base(core)
		{

		}
		public cAttackMethod(cCoreR2 core) : base(core)
		{

		}
		public cAttackMethod(cAttackMethod am)
		{
			Id = am.Id;
			Code = am.Code;
			Name = am.Name;
			Description = am.Description;
			Category = am.Category;
			ImpactedCriteria = new sImpactedCriteria(am.ImpactedCriteria);
		}
		/// <summary>
		/// The getter returns a copy of the struct. To change a flag, read the value, set the flag
		/// and assign it back; setting a flag directly on the getter's result does not compile.
		/// </summary>
		public sImpactedCriteria ImpactedCriteria {
			get {
				return impactedcriteria;
			} 
			set {
				impactedcriteria = value;
			}
		}

	}
}
