/*
 * Describes one criterion of a needs scale: an enabled flag, three descriptions (asset, function,
 * information) and a cLevels set. Every constructor creates a level set, and the copy constructor
 * builds a new cLevels from the source's.
 */
namespace LibE2.DAO
{
    public class cScaleCriterion
    {
        #region Attributes

        bool enabled;
        string descriptionasset;
        string descriptionfunction;
        string descriptioninformation;

        cLevels levels;

        #endregion
        #region Constructors

        /// <summary>
        /// base() here is object's constructor. The levels are created through the property setter.
        /// </summary>
        public cScaleCriterion()
            : base()
        {
            this.Levels = new cLevels();
        }

        /// <summary>
        /// Sets only the flag and an empty level set, so the three descriptions stay null.
        /// </summary>
        public cScaleCriterion(bool enabled)
        {
            this.Enabled = enabled;
            this.levels = new cLevels();
        }

        /// <summary>
        /// The descriptions are shared strings, while the level set is rebuilt through cLevels'
        /// copy constructor. That keeps edits to the copy's levels away from the source.
        /// </summary>
        public cScaleCriterion(cScaleCriterion criterion)
        {
            this.Enabled = criterion.Enabled;
            this.DescriptionAsset = criterion.DescriptionAsset;
            this.DescriptionFunction = criterion.DescriptionFunction;
            this.DescriptionInformation = criterion.DescriptionInformation;

            this.Levels = new cLevels(criterion.Levels);
        }

        #endregion
        #region Properties

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public string DescriptionAsset
        {
            get { return descriptionasset; }
            set { descriptionasset = value; }
        }

        public string DescriptionFunction
        {
            get { return descriptionfunction; }
            set { descriptionfunction = value; }
        }

        public string DescriptionInformation
        {
            get { return descriptioninformation; }
            set { descriptioninformation = value; }
        }

        public cLevels Levels
        {
            get { return levels; }
            set { levels = value; }
        }

        #endregion
    }
}
