using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using pHixLink.Images;

namespace pHixLink.ImageHandling
{
    /// <summary>
    /// The program's images, Images/&lt;ImageType&gt;.png among its resources.
    /// </summary>
    public class ImageData : IImageContainer
    {
        public ImageSource ImageLookup(ImageType id)
        {
            return new BitmapImage(new Uri("pack://application:,,,/pHixLink;component/Images/" + id + ".png"));
        }
    }
}
