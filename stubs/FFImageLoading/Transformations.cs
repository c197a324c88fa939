// Stand-in for FFImageLoading.Work.ITransformation and FFImageLoading.Transformations.CircleTransformation.
namespace FFImageLoading.Work
{
    public interface ITransformation
    {
    }
}

namespace FFImageLoading.Transformations
{
    /// <summary>
    /// Does nothing here, unlike the library's class, which crops images to a circle.
    /// </summary>
    public class CircleTransformation : FFImageLoading.Work.ITransformation
    {
    }
}
