/*
 * Maps feature names to their values; ToString writes each pair as key=[value] followed by a
 * space, in the dictionary's enumeration order. As with any Dictionary, adding an existing key
 * throws.
 */
using System.Collections.Generic;
using System.Text;
using TeamworkDataSetLib;

namespace TeamworkDiscretizationLib.Features
{
    public class FeatureResults : Dictionary<string, FeatureResult>
    {
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            FeatureResult result;
            foreach (string key in this.Keys)
            {
                result = this[key];
                sb.Append(key+"=["+result.ToString()+"] ");
            }
            return sb.ToString();
        }
    }
}
