/*
 * Holds a list of identifiers and renders it as a bracketed string, either with names only or with
 * each identifier's own ToString, using a caller-chosen separator.
 */
using System.Collections.Generic;
using System.Text;

namespace TeamworkDataSetLib
{
    public class IdentifierCollection : List<Identifier>
    {
        public IdentifierCollection()
        {
        }
        /// <summary>
        /// Adds a new Identifier built from each element, so the two lists hold different
        /// Identifier objects.
        /// </summary>
        public IdentifierCollection(IdentifierCollection identifierCollection)
        {
            for (int i = 0; i < identifierCollection.Count; i++)
            {
                this.Add(new Identifier(identifierCollection[i]));
            }
        }
        public string ToStringShort(string separator)
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("[");
            for (int i = 0; i < this.Count; i++)
            {
                builder.Append(this[i].Name);
                // The separator goes only between items: names A and B with ", " give "[A, B]",
                // and an empty list gives "[]".
                if (i != this.Count - 1)
                {
                    builder.Append(separator);
                }
            }
            builder.Append("]");

            return builder.ToString();
        }
        public override string ToString()
        {
            // Uses ";" as the separator.
            return ToString(";");
        }
        public string ToString(string separator)
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("[");
            for (int i = 0; i < this.Count; i++)
            {
                // The same separator is passed into each identifier, so it appears both inside
                // items and between them.
                builder.Append(this[i].ToString(separator));
                if (i != this.Count - 1)
                {
                    builder.Append(separator);
                }
            }
            builder.Append("]");

            return builder.ToString();
        }
    }
}
