/*
 * Models a vulnerability as a coded, named record that adds an opportunity value, the id of a
 * related attack method and a list of supported entity ids. CompareVulnerabilities orders such
 * records by Code and then by Name. Each constructor leaves SupportedEntitiesIds as a list object.
 * The copy constructor gives the copy its own list.
 */
using System;
using System.Collections.Generic;

namespace LibE2.DAO
{
    public class cVulnerability : cCoreR2
    {
        #region Attributes

        int opportunity;
        int relatedattackmethodid;
        /// <summary>
        /// Every constructor allocates this list, so it is null only if a caller assigns null
        /// through the setter.
        /// </summary>
        List<int> supportedentitiesids;

        #endregion
        #region Constructors

        public cVulnerability()
        {
            this.supportedentitiesids = new List<int>();
        }

        public cVulnerability(int id)
            : base(id)
        {
            this.supportedentitiesids = new List<int>();
        }

        public cVulnerability(cCoreR1 core)
            : base(core)
        {
            this.supportedentitiesids = new List<int>();
        }

        /// <summary>
        /// Copies each field by hand instead of chaining to base(core). The id list is rebuilt from
        /// the source's entries, so adding to the copy's list leaves the source unchanged.
        /// </summary>
        public cVulnerability(cVulnerability vulnerability)
        {
            this.Id = vulnerability.Id;
            this.Code = vulnerability.Code;
            this.Name = vulnerability.Name;
            this.Description = vulnerability.Description;
            this.Opportunity = vulnerability.Opportunity;
            this.RelatedAttackMethodId = vulnerability.RelatedAttackMethodId;
            this.SupportedEntitiesIds = new List<int>(vulnerability.SupportedEntitiesIds);
        }

        #endregion
        #region Properties

        public int Opportunity
        {
            get { return opportunity; }
            set { opportunity = value; }
        }
        public int RelatedAttackMethodId
        {
            get { return relatedattackmethodid; }
            set { relatedattackmethodid = value; }
        }
        public List<int> SupportedEntitiesIds
        {
            get { return supportedentitiesids; }
            set { supportedentitiesids = value; }
        }

        #endregion
    }

    public class CompareVulnerabilities : IComparer<cVulnerability>
    {
        /// <summary>
        /// Code decides first and Name only breaks ties, so codes "V1" and "V2" sort V1 first
        /// whatever their names are. item1's Code must not be null, and neither must its Name when
        /// the codes tie.
        /// </summary>
        public int Compare(cVulnerability item1, cVulnerability item2)
        {
            int comp = item1.Code.CompareTo(item2.Code);
            if (comp != 0) return comp;
            return item1.Name.CompareTo(item2.Name);
        }
    }
}
