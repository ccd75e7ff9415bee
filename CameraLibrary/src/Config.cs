/*
 * Declares an empty Config class whose constructor does nothing.
 */
namespace CameraLibrary
{
    public class Config
    {
        public Config()
        {
        }
    }
}
