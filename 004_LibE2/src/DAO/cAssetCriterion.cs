using System.Collections.Generic;

namespace LibE2.DAO
{
    /// <summary>
    /// cAssetCriterion, to have all the data like the explanatory guide from ANSSI.
    /// </summary>
    public class cAssetCriterion
    {
        private int securityneed;
        private string description;
        private List<int> relatedimpactids;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public cAssetCriterion()
        {
            // The list starts empty rather than null, so callers can add impact ids straight away.
            this.relatedimpactids = new List<int>();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="criterion">cAssetCriterion to be copied.</param>
        public cAssetCriterion(cAssetCriterion criterion)
        {
            // The list is copied into a new one, so editing the copy's impact ids leaves the
            // original's unchanged.
            this.securityneed = criterion.securityneed;
            this.description = criterion.description;
            this.relatedimpactids = new List<int>(criterion.relatedimpactids);
        }

        public int SecurityNeed
        {
            get { return this.securityneed; }
            set { this.securityneed = value; }
        }
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        /// <summary>
        /// The setter replaces the list itself, and any other holder of the old list no longer sees
        /// this criterion's changes.
        /// </summary>
        public List<int> RelatedImpactIds
        {
            get { return this.relatedimpactids; }
            set { this.relatedimpactids = value; }
        }
    }
}
