/*
 * Base record holding an integer id, a name and a description. The coded and categorised records
 * build on it through their constructors and copy constructors.
 */
namespace LibE2.DAO
{
    public class cCoreR1
    {
        #region Attributes

        int id;
        string name;
        string description;

        #endregion
        #region Constructors

        public cCoreR1() { }

        public cCoreR1(int id)
        {
            this.Id = id;
        }

        /// <summary>
        /// Copies the three fields straight from the source. The strings can be shared because .NET
        /// strings are immutable.
        /// </summary>
        public cCoreR1(cCoreR1 core)
        {
            this.id = core.id;
            this.name = core.name;
            this.description = core.description;
        }

        #endregion
        #region Properties

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        #endregion
    }
}
