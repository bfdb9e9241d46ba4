/*
 * Holds a numeric id, a name and a description behind read-only properties. Constructors that omit
 * parts fill in -1 for the id and an empty description, and a copy constructor duplicates another
 * instance's fields.
 */
namespace TeamworkDataSetLib
{
    public class Identifier
    {
        protected int m_Id;
        protected string m_Name;
        protected string m_Description;

        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public string Name
        {
            get
            {
                return m_Name;
            }
        }
        public string Description
        {
            get
            {
                return m_Description;
            }
        }

        /// <summary>
        /// Passing null for identifier throws NullReferenceException when its fields are read.
        /// </summary>
        public Identifier(Identifier identifier)
        {
            m_Id = identifier.m_Id;
            m_Name = identifier.m_Name;
            m_Description = identifier.m_Description;
        }

        public Identifier(int id, string name)
        {
            m_Id = id;
            m_Name = name;
            m_Description = "";
        }

        public Identifier(int id, string name, string description)
        {
            m_Id = id;
            m_Name = name;
            m_Description = description;
        }

        public Identifier(string name)
        {
            m_Id = -1;
            m_Name = name;
            m_Description = "";
        }

        public Identifier(string name, string description)
        {
            m_Id = -1;
            m_Name = name;
            m_Description = description;
        }

        public override string ToString()
        {
            return ToString(" ");
        }
        /// <summary>
        /// Joins id, name and description with separator. For example, Identifier(3, "Pump") with
        /// the default " " gives "3 Pump ", with a trailing space left by the empty description.
        /// </summary>
        public string ToString(string separator)
        {
            return m_Id + separator + m_Name + separator + m_Description;
        }
    }
}
