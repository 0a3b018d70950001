/*
 * Models a named needs scale: the id, name and description of cCoreR1, a default flag and four
 * cScaleCriterion objects labelled D, I, C and T. The non-copy constructors give each criterion a
 * fresh instance so none starts null. The copy constructor copies every criterion through
 * cScaleCriterion's copy constructor. Scales stores such copies in its list, so later edits to the
 * caller's object do not reach the stored scale.
 */
using LibCore;

namespace LibE2.DAO
{
    public class cScaleNeeds : cCoreR1
    {
        #region Attributes

        /// <summary>
        /// Scales.ResetDefault sets this on the scale whose Id it is given and clears it on every
        /// other scale in the list.
        /// </summary>
        bool defaultscale;

        /// <summary>
        /// Four criteria, each built in every constructor. They are null only if a caller assigns
        /// null through a setter.
        /// </summary>
        cScaleCriterion criteriond;
        cScaleCriterion criterioni;
        cScaleCriterion criterionc;
        cScaleCriterion criteriont;

        #endregion
        #region Constructors

        public cScaleNeeds()
            : base()
        {
            this.criteriond = new cScaleCriterion();
            this.criterioni = new cScaleCriterion();
            this.criterionc = new cScaleCriterion();
            this.criteriont = new cScaleCriterion();
        }

        public cScaleNeeds(int id)
            : base(id)
        {
            this.criteriond = new cScaleCriterion();
            this.criterioni = new cScaleCriterion();
            this.criterionc = new cScaleCriterion();
            this.criteriont = new cScaleCriterion();
        }

        public cScaleNeeds(cCoreR1 core)
            : base(core)
        {
            this.criteriond = new cScaleCriterion();
            this.criterioni = new cScaleCriterion();
            this.criterionc = new cScaleCriterion();
            this.criteriont = new cScaleCriterion();
        }

        /// <summary>
        /// The criteria are rebuilt, not shared, so changing a criterion or its levels on the copy
        /// leaves the source unchanged.
        /// </summary>
        public cScaleNeeds(cScaleNeeds scale)
        {
            this.Id = scale.Id;
            this.Name = scale.Name;
            this.Description = scale.Description;

            this.defaultscale = scale.DefaultScale;

            this.CriterionD = new cScaleCriterion(scale.CriterionD);
            this.CriterionI = new cScaleCriterion(scale.CriterionI);
            this.CriterionC = new cScaleCriterion(scale.CriterionC);
            this.CriterionT = new cScaleCriterion(scale.CriterionT);
        }

        #endregion
        #region Properties

        public bool DefaultScale
        {
            get { return defaultscale; }
            set { defaultscale = value; }
        }

        public cScaleCriterion CriterionD
        {
            get { return criteriond; }
            set { criteriond = value; }
        }

        public cScaleCriterion CriterionI
        {
            get { return criterioni; }
            set { criterioni = value; }
        }

        public cScaleCriterion CriterionC
        {
            get { return criterionc; }
            set { criterionc = value; }
        }

        public cScaleCriterion CriterionT
        {
            get { return criteriont; }
            set { criteriont = value; }
        }

        #endregion
    }
}
