/*
 * Value type holding a version's id, date text and comment, with a constructor that copies all
 * three.
 */
namespace LibE2.DAO
{
    public struct sVersion
    {
        int id;
        /// <summary>
        /// The date is kept as plain text and never parsed here.
        /// </summary>
        string date;
        string comment;

        /// <summary>
        /// Assigning a struct already copies these fields; this constructor does the same thing
        /// explicitly.
        /// </summary>
        public sVersion(sVersion version)
        {
            this.id = version.id;
            this.date = version.date;
            this.comment = version.comment;
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }
    }
}
