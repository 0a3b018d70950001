/*
 * Holds four criterion values and their largest value in Maximum. The constructor computes
 * Maximum, but the criterion setters do not, so callers must call UpdateMaximum after changing a
 * criterion.
 */
namespace LibE2.DAO
{
	public struct sSeverity
	{
		int maximum;
		int criteriond;
		int criterioni;
		int criterionc;
		int criteriont;

		public sSeverity(sSeverity severity)
		{
			criteriond=severity.CriterionD;
			criterioni=severity.CriterionI;
			criterionc=severity.CriterionC;
			criteriont=severity.CriterionT;
			// Every field of the struct must be assigned before an instance method can run.
			maximum=0;
			UpdateMaximum();
		}

		public int Maximum {
			get {
				return maximum;
			} 
			set {
				maximum = value;
			}
		}

		public int CriterionD {
			get {
				return criteriond;
			} 
			set {
				criteriond = value;
			}
		}

		public int CriterionI {
			get {
				return criterioni;
			} 
			set {
				criterioni = value;
			}
		}

		public int CriterionC {
			get {
				return criterionc;
			} 
			set {
				criterionc = value;
			}
		}

		public int CriterionT {
			get {
				return criteriont;
			} 
			set {
				criteriont = value;
			}
		}

		/// <summary>
		/// Example: with D=2, I=5, C=3 and T=1, Maximum becomes 5.
		/// </summary>
		public void UpdateMaximum()
		{
			maximum=criteriond>criterioni?criteriond:criterioni;
			maximum=maximum>criterionc?maximum:criterionc;
			maximum=maximum>criteriont?maximum:criteriont;
		}
	}
}
