/*
 * Extends the coded record with a Category string. Its constructors copy as many fields as the
 * argument's type carries.
 */
namespace LibE2.DAO
{
    public class cCoreR3 : cCoreR2
    {
        #region Attributes

        string category;

        #endregion
        #region Constructors

        public cCoreR3() : base() { }

        public cCoreR3(int id) : base(id) { }

        public cCoreR3(cCoreR1 core) : base(core) { }

        /// <summary>
        /// Copies Id, Name, Description and Code through cCoreR2, but Category stays null.
        /// </summary>
        public cCoreR3(cCoreR2 core) : base(core) { }

        /// <summary>
        /// Only this overload also copies Category.
        /// </summary>
        public cCoreR3(cCoreR3 core)
        {
            this.Id = core.Id;
            this.Code = core.Code;
            this.Name = core.Name;
            this.Description = core.Description;
            this.category = core.category;
        }

        #endregion
        #region Properties

        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        #endregion
    }
}
