/*
 * Sources an image can come from, with FromDwg as zero.
 */
namespace Teigha.GraphicsInterface
{
    public enum ImageSource
    {
        FromRender = 2,
        FromOleObject = 1,
        FromDwg = 0,
    }
}
