/*
 * Maps an ImageType identifier to a WPF ImageSource.
 */
using System.Windows.Media;

namespace pHixLink.Images
{
	public interface IImageContainer
	{
		ImageSource ImageLookup(ImageType id);
	}
}
