/*
 * Holds one feature value as text and returns it unchanged from ToString.
 */
namespace TeamworkDiscretizationLib.Features
{
    public class FeatureResult
    {
        private string m_Result = "";
        public FeatureResult(string result)
        {
            m_Result = result;
        }

        public override string ToString()
        {
            return m_Result;
        }
    }
}
