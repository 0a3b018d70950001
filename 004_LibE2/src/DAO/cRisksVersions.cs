/*
 * Holds an older and a newer cRisk side by side, so that a risk found in two analysis versions can
 * be handled as a pair.
 */
using LibE2.DAO;

namespace LibE2.DAO
{
    public class cRisksVersions
    {
        private cRisk riskv1;
        private cRisk riskv2;

        public cRisksVersions()
        {
            this.riskv1 = new cRisk();
            this.riskv2 = new cRisk();
        }

        /// <summary>
        /// Each argument goes through the cRisk(cRisk) constructor rather than being stored as
        /// given.
        /// </summary>
        public cRisksVersions(cRisk Risk1, cRisk Risk2)
        {
            this.riskv1 = new cRisk(Risk1);
            this.riskv2 = new cRisk(Risk2);
        }
        public cRisk RiskV1
        {
            get { return riskv1; }
            set { riskv1 = value; }
        }

        public cRisk RiskV2
        {
            get { return riskv2; }
            set { riskv2 = value; }
        }

    }
}
