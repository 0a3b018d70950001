/*
 * Defines a threat record that extends its base with a related vulnerability id, plus a comparer
 * that orders threats by Code, then Name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LibE2.DAO
{
    public class cThreat : cCoreR2
    {
        private int relatedvulnerabilityid;
        public cThreat() : base() { }
        public cThreat(int id) : base(id) { }
        public cThreat(cCoreR1 core) : base(core) { }

        /// <summary>
        /// Copies only Id, Code, Name, Description and RelatedVulnerabilityId; the base part is
        /// first built by its parameterless constructor.
        /// </summary>
        public cThreat(cThreat threat)
        {
            this.Id = threat.Id;
            this.Code = threat.Code;
            this.Name = threat.Name;
            this.Description = threat.Description;
            this.RelatedVulnerabilityId = threat.RelatedVulnerabilityId;
        }

        public int RelatedVulnerabilityId
        {
            get { return relatedvulnerabilityid; }
            set { relatedvulnerabilityid = value; }
        }
    }

    public class CompareThreats : IComparer<cThreat>
    {
        public int Compare(cThreat item1, cThreat item2)
        {
            // Name is used only when the Codes are equal; a null Code or Name on item1 that is
            // reached here throws.
            int result = item1.Code.CompareTo(item2.Code);
            if (result != 0) return result;

            return item1.Name.CompareTo(item2.Name);

        }
    }
}
