// Stand-in for the chart library's ImageListAdv: a list of images owned by a container.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Syncfusion.Windows.Forms.Tools
{
    public class ImageListAdv : Component
    {
        public ImageListAdv(IContainer container)
        {
            container.Add(this);
            this.Images = new List<Image>();
        }

        public List<Image> Images { get; private set; }
    }
}
