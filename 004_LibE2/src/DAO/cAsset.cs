/*
 * Models an asset as the inherited core fields plus four criterion records, and supplies an
 * ordering for asset lists. Every constructor except the copy constructor passes its argument to
 * the base and gives each criterion a new empty record, so no two assets share one. The copy
 * constructor duplicates each criterion, including its impact id list, so edits to a copy never
 * reach the source. CompareAssets sorts by Code and falls back to Name only on a tie.
 */
using System;
using System.Collections.Generic;

using LibCore;

namespace LibE2.DAO
{
    /// <summary>
    /// cAsset, to have all the data like the explanatory guide from ANSSI.
    /// </summary>
    public class cAsset : cCoreR3
    {
        /// <summary>
        /// The properties below return these references directly, so callers edit the asset's own
        /// record, and a setter can swap in another one.
        /// </summary>
        private cAssetCriterion criteriond;
        private cAssetCriterion criterioni;
        private cAssetCriterion criterionc;
        private cAssetCriterion criteriont;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public cAsset() : base()
        {
            this.criteriond = new cAssetCriterion();
            this.criterioni = new cAssetCriterion();
            this.criterionc = new cAssetCriterion();
            this.criteriont = new cAssetCriterion();
        }

        /// <summary>
        /// Customized constructor.
        /// </summary>
        /// <param name="id">Id to give to the cAsset.</param>
        public cAsset(int id) : base(id)
        {
            this.criteriond = new cAssetCriterion();
            this.criterioni = new cAssetCriterion();
            this.criterionc = new cAssetCriterion();
            this.criteriont = new cAssetCriterion();
        }

        /// <summary>
        /// The three core overloads differ only in the base constructor they call, and each still
        /// starts with empty criteria.
        /// </summary>
        public cAsset(cCoreR1 core) : base(core)
        {
            this.criteriond = new cAssetCriterion();
            this.criterioni = new cAssetCriterion();
            this.criterionc = new cAssetCriterion();
            this.criteriont = new cAssetCriterion();
        }

        public cAsset(cCoreR2 core) : base(core)
        {
            this.criteriond = new cAssetCriterion();
            this.criterioni = new cAssetCriterion();
            this.criterionc = new cAssetCriterion();
            this.criteriont = new cAssetCriterion();
        }

        public cAsset(cCoreR3 core) : base(core)
        {
            this.criteriond = new cAssetCriterion();
            this.criterioni = new cAssetCriterion();
            this.criterionc = new cAssetCriterion();
            this.criteriont = new cAssetCriterion();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="asset">cAsset to be copied.</param>
        public cAsset(cAsset asset)
        {
            // The base's parameterless constructor runs first, then the core fields are copied one
            // by one.
            this.Id = asset.Id;
            this.Code = asset.Code;
            this.Name = asset.Name;
            this.Description = asset.Description;
            this.Category = asset.Category;
            // For example, adding impact id 3 to the copy's CriterionD leaves the original's list
            // unchanged, because each criterion and its list are new objects.
            this.criteriond = new cAssetCriterion(asset.criteriond);
            this.criterioni = new cAssetCriterion(asset.criterioni);
            this.criterionc = new cAssetCriterion(asset.criterionc);
            this.criteriont = new cAssetCriterion(asset.criteriont);
        }

        public cAssetCriterion CriterionD { get => this.criteriond; set => this.criteriond = value; }
        public cAssetCriterion CriterionI { get => this.criterioni; set => this.criterioni = value; }
        public cAssetCriterion CriterionC { get => this.criterionc; set => this.criterionc = value; }
        public cAssetCriterion CriterionT { get => this.criteriont; set => this.criteriont = value; }
    }

    /// <summary>
    /// Compare Assets according to alphabetical order of Code, then Name.
    /// </summary>
    public class CompareAssets : System.Collections.Generic.IComparer<cAsset>
    {
        /// <summary>
        /// CompareTo is called on asset1's Code and Name, so both must be non-null. Two assets with
        /// Code "A1" are ordered by Name.
        /// </summary>
        public int Compare(cAsset asset1, cAsset asset2)
        {
            int cat = asset1.Code.CompareTo(asset2.Code);
            if (cat != 0) { return cat; }
            else { return asset1.Name.CompareTo(asset2.Name); }
        }
    }
}
