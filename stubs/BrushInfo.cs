// Stand-in for the chart library's BrushInfo: a solid fill colour.
using System.Drawing;

namespace Syncfusion.Drawing
{
    public class BrushInfo
    {
        public BrushInfo(Color color)
        {
            this.BackColor = color;
        }

        public Color BackColor { get; private set; }
    }
}
