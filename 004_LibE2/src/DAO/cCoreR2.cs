/*
 * Adds a Code string to the id, name and description record. Risks and vulnerabilities derive from
 * it and are sorted by it.
 */
namespace LibE2.DAO
{
    public class cCoreR2 : cCoreR1
    {
        #region Attributes

        string code;

        #endregion
        #region Constructors

        public cCoreR2() : base() { }

        public cCoreR2(int id) : base(id) { }

        public cCoreR2(cCoreR1 core) : base(core) { }

        /// <summary>
        /// A cCoreR2 argument binds here rather than to the cCoreR1 overload, so Code is copied
        /// too. The cCoreR1 overload leaves Code null.
        /// </summary>
        public cCoreR2(cCoreR2 core)
        {
            this.Id = core.Id;
            this.Name = core.Name;
            this.Description = core.Description;
            this.code = core.code;
        }

        #endregion
        #region Properties

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        #endregion
    }
}
