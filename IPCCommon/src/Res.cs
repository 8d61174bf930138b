/*
 * Loads images from the IPCCommon resource file, using the ImageName member as the key.
 */
using System.Drawing;
using System.Resources;

namespace IPCCommon
{
    /// <summary>
    /// 公共图片资源（Properties/Resources.resx）
    /// </summary>
    public static class Res
    {
        private static readonly ResourceManager _resources = new ResourceManager("IPCCommon.Properties.Resources", typeof(Res).Assembly);

        public static Image GetImage(ImageName name)
        {
            // The enum member's name is the resource key; a name absent from the resources yields
            // null.
            return (Image)_resources.GetObject(name.ToString());
        }
    }

    /// <summary>
    /// 图片名称
    /// </summary>
    public enum ImageName
    {
        UserAdd,
        UserEdit,
        UserDelete
    }
}
