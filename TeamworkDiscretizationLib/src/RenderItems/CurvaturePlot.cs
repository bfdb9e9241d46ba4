/*
 * Render item that holds the Curvature feature passed to its constructor. Render and Logic have
 * empty bodies, so it draws nothing and updates nothing each frame.
 */
using RenderEngineLib.Tools;
using System.Drawing;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDataSetLib;

namespace TeamworkDiscretizationLib.RenderItems
{
    public class CurvaturePlot : RenderItem
    {
        private static int InterpolationSteps = 10;

        private Curvature m_Feature;


        public CurvaturePlot(Curvature feature)
        {
            m_Feature = feature;
        }


        public override void Render(Graphics g, ToolKit tools)
        {
        }

        public override void Logic(ToolKit tools, double time)
        {
        }
    }
}
