/*
 * Models a named scale with a default flag and five text descriptions, one for each level from
 * grave down to negligible. Its constructors set only what cCoreR1 holds.
 */
namespace LibE2.DAO
{
    public class cScaleSimple : cCoreR1
    {
        #region Attributes

        bool defaultscale;

        string itemgravedescription;
        string itemwidescription;
        string itemmodeledescription;
        string itemreducedescription;
        string itemnegligibledescription;

        #endregion
        #region Constructors

        public cScaleSimple() : base() { }

        public cScaleSimple(int id) : base(id) { }

        /// <summary>
        /// Copies only Id, Name and Description through cCoreR1. The default flag and the five
        /// descriptions are left unset, at false and null.
        /// </summary>
        public cScaleSimple(cCoreR1 core) : base(core) { }

        #endregion
        #region Properties

        /// <summary>
        /// Scales.ResetDefault sets this on the scale with the given Id and clears it on the others
        /// in the same list.
        /// </summary>
        public bool DefaultScale
        {
            get { return defaultscale; }
            set { defaultscale = value; }
        }

        public string ItemGraveDescription
        {
            get { return itemgravedescription; }
            set { itemgravedescription = value; }
        }

        public string ItemWideDescription
        {
            get { return itemwidescription; }
            set { itemwidescription = value; }
        }

        public string ItemModerateDescription
        {
            get { return itemmodeledescription; }
            set { itemmodeledescription = value; }
        }

        public string ItemReducedDescription
        {
            get { return itemreducedescription; }
            set { itemreducedescription = value; }
        }

        public string ItemNegligibleDescription
        {
            get { return itemnegligibledescription; }
            set { itemnegligibledescription = value; }
        }

        #endregion
    }
}
