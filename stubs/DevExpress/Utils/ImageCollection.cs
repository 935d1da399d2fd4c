// Stand-in for DevExpress.Utils.ImageCollection: a named image list. The program's art comes from resources
// that this build does not have, so ImageStream stays null and the list stays empty.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            if (container != null) container.Add(this);
            Images = new Images();
            ImageSize = new Size(16, 16);
        }

        public Images Images { get; private set; }
        public Size ImageSize { get; set; }
        public ImageCollectionStreamer ImageStream { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Images : List<Image>
    {
        public void SetKeyName(int index, string name)
        {
        }
    }

    // The serialized images of an ImageCollection in a resource file.
    public class ImageCollectionStreamer
    {
    }
}
